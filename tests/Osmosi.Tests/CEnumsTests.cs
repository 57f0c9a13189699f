/*
 * Checks the three CEnums helpers for question text, image and answer label on valid inputs. It
 * also checks that values outside the known ones give an empty string or null instead of throwing.
 */
using Xunit;

namespace Osmosi.Tests
{
    public class CEnumsTests
    {
        [Fact]
        public void CostruisciDomanda_DaLaDomandaPerModalitaEVuotoFuoriDalleModalita()
        {
            Assert.Equal("Cosa succede al cellula ANIMALE se \rè in una soluzione IPERTONICA",
                CEnums.CostruisciDomanda(CEnums.TipoSoluzione.IPERTONICA, (int)CEnums.ModalitaGIoco.GLOBULOROSSO));
            Assert.Equal("Cosa succede alla cellula VEGETALE se \rè in una soluzione IPOTONICA (Acqua Distillata)",
                CEnums.CostruisciDomanda(CEnums.TipoSoluzione.IPOTONICA, (int)CEnums.ModalitaGIoco.CELLULAVEGETALE));
            // Mode 2 lies beyond the modes 0 and 1 used here, so the question text is empty.
            Assert.Equal("", CEnums.CostruisciDomanda(CEnums.TipoSoluzione.ISOTONICA, 2));
        }

        [Fact]
        public void CostruisciImmagine_DaUnImmaginePerOgniCoppiaENullFuoriDalleModalita()
        {
            // Modes are passed as plain ints 0 and 1, and every solution type must yield an image
            // with positive width in both.
            for (int modalita = 0; modalita < 2; modalita++)
            {
                foreach (CEnums.TipoSoluzione ts in System.Enum.GetValues(typeof(CEnums.TipoSoluzione)))
                {
                    Assert.True(CEnums.CostruisciImmagine(ts, modalita).Width > 0);
                }
            }
            Assert.Null(CEnums.CostruisciImmagine(CEnums.TipoSoluzione.IPERTONICA, 2));
        }

        [Fact]
        public void RispostaToString_DaLEtichettaEVuotoFuoriDalleRisposte()
        {
            Assert.Equal("Niente", CEnums.RispostaToString(CEnums.Risposte.NIENTE));
            Assert.Equal("Si restringe", CEnums.RispostaToString(CEnums.Risposte.SIRESTRINGE));
            Assert.Equal("Si gonfia", CEnums.RispostaToString(CEnums.Risposte.SIGONFIA));
            // 9 is not one of the answers, so the label is empty.
            Assert.Equal("", CEnums.RispostaToString((CEnums.Risposte)9));
        }
    }
}
