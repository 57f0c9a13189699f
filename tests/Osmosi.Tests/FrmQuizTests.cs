/*
 * Drives FrmQuiz only through its controls, found by name. It makes one click with nothing chosen
 * and then gives six answers, checking the final grade text.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Osmosi.Tests
{
    public class FrmQuizTests
    {
        [Fact]
        public void Quiz_SenzaRispostaLaDomandaRestaEAllaFineMostraIlVoto()
        {
            // Invariant culture makes the grade print with a dot as its decimal separator.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            using (FrmQuiz frm = new FrmQuiz())
            {
                // Show raises Load, which builds the questions.
                frm.Show();
                Button btnConferma = (Button)frm.Controls.Find("btnConferma", true)[0];
                Control lblDomanda = frm.Controls.Find("lblDomanda", true)[0];
                Control lblMessaggio = frm.Controls.Find("lblMessaggio", true)[0];

                // A click with nothing checked must keep the first question on screen and show a
                // message.
                btnConferma.PerformClick();
                Assert.Equal(CEnums.CostruisciDomanda(CEnums.TipoSoluzione.IPERTONICA, (int)CEnums.ModalitaGIoco.GLOBULOROSSO), lblDomanda.Text);
                Assert.NotEqual("", lblMessaggio.Text);

                // giuste: 1, 0, 2 per entrambe le cellule; le ultime due sono sbagliate
                foreach (int scelta in new[] { 1, 0, 2, 1, 2, 0 })
                {
                    ((RadioButton)frm.Controls.Find("rboRisposta" + scelta, true)[0]).Checked = true;
                    btnConferma.PerformClick();
                }
                // Four right answers out of six must add up to this grade.
                Assert.Equal("Voto: 3.332", lblMessaggio.Text);
            }
        }
    }
}
