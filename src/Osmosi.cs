namespace Osmosi
{
    /// <summary>
    /// The class holds the quiz enums and static helpers that turn a solution type and game mode
    /// into text or a picture.
    /// </summary>
    public class CEnums
    {
        /// <summary>
        /// Tipi di modalità di gioco
        /// </summary>
        public enum ModalitaGIoco
        {
            GLOBULOROSSO,
            CELLULAVEGETALE
        }

        /// <summary>
        /// Tipi di Soluzioni disponibili
        /// </summary>
        public enum TipoSoluzione
        {
            IPERTONICA,
            ISOTONICA,
            IPOTONICA
        }

        /// <summary>
        /// Tipi di Risposte
        /// </summary>
        public enum Risposte
        {
            NIENTE,
            SIRESTRINGE,
            SIGONFIA
        }

        /// <summary>
        /// Mi metto un po comodo, mi copio il comboBox
        /// </summary>
        /// <param name="r">la risposta da tradurre in stringa comprensibile all'utente</param>
        /// <returns>la risposta 'friendly'</returns>
        public static string RispostaToString(Risposte r)
        {
            // A value outside Risposte returns the empty string instead of a label. Keep these
            // labels in step with the answer choices shown to the user, because the text is used
            // in their place.
            string risposta = "";
            switch (r)
            {
                case Risposte.NIENTE:
                    risposta = "Niente";
                    break;
                case Risposte.SIGONFIA:
                    risposta = "Si gonfia";
                    break;
                case Risposte.SIRESTRINGE:
                    risposta = "Si restringe";
                    break;
                default:
                    break;
            }
            return risposta;
        }

        /// <summary>
        /// Comodo per costruire la domanda del quiz
        /// prendendo in input il tipo di soluzione e la modalità di gioco
        /// </summary>
        /// <param name="ts">il tipo di soluzione, utile a costruire la descrizione</param>
        /// <param name="modalita">la modalità di gioco</param>
        /// <returns>la domanda per il quiz</returns>
        public static string CostruisciDomanda(TipoSoluzione ts, int modalita)
        {
            string risposta = "";
            string descrizione = "";

            // An unknown ts leaves descrizione empty, so the question ends with "soluzione " and
            // no type.
            switch (ts)
            {
                case TipoSoluzione.IPERTONICA:
                    descrizione = "IPERTONICA";
                    break;
                case TipoSoluzione.ISOTONICA:
                    descrizione = "ISOTONICA (Soluzione Fisiologica)";
                    break;
                case TipoSoluzione.IPOTONICA:
                    descrizione = "IPOTONICA (Acqua Distillata)";
                    break;
                default:
                    break;
            }

            // modalita is taken as an int so a selected index can be passed directly. This relies
            // on the declared order of ModalitaGIoco.
            switch (modalita)
            {
                case (int)ModalitaGIoco.GLOBULOROSSO:
                    // Only the values 0 and 1 produce a question, since they are the int values of
                    // GLOBULOROSSO and CELLULAVEGETALE. Any other modalita falls to default and
                    // returns an empty string. The "\r" splits the question over two lines where
                    // it is displayed.
                    risposta = "Cosa succede al cellula ANIMALE se \rè in una soluzione " + descrizione;
                    break;
                case (int)ModalitaGIoco.CELLULAVEGETALE:
                    risposta = "Cosa succede alla cellula VEGETALE se \rè in una soluzione " + descrizione;
                    break;
                default:
                    break;
            }

            return risposta;
        }

        /// <summary>
        /// Settare l'immagine in base alla 
        /// modalità di gioco e al tipo di soluzione
        /// </summary>
        /// <param name="ts">il tipo di soluzione</param>
        /// <param name="modalita">la modalità di gioco</param>
        /// <returns>l'immagine desiderata</returns>
        public static System.Drawing.Image CostruisciImmagine(CEnums.TipoSoluzione ts, int modalita)
        {
            System.Drawing.Image risposta = null;
            // The result is null when modalita is not one of the two ModalitaGIoco values. The
            // caller must handle a null image.
            switch (modalita)
            {
                // globuli rossi
                case (int)CEnums.ModalitaGIoco.GLOBULOROSSO:
                    // Each branch tests ts against all three TipoSoluzione values. A ts value
                    // outside the enum leaves the result null.
                    if (ts == CEnums.TipoSoluzione.IPERTONICA)
                    {
                        risposta = Osmosi.Properties.Resources.cAnimIPER;
                    }
                    else
                    if (ts == CEnums.TipoSoluzione.ISOTONICA)
                    {
                        risposta = Osmosi.Properties.Resources.cAnimISO;
                    }
                    else
                    if (ts == CEnums.TipoSoluzione.IPOTONICA)
                    {
                        risposta = Osmosi.Properties.Resources.cAnimIPO;
                    }
                    break;
                // cellula vegetale
                case (int)CEnums.ModalitaGIoco.CELLULAVEGETALE:
                    if (ts == CEnums.TipoSoluzione.IPERTONICA)
                    {
                        risposta = Osmosi.Properties.Resources.cVegetIPER;
                    }
                    else
                    if (ts == CEnums.TipoSoluzione.ISOTONICA)
                    {
                        risposta = Osmosi.Properties.Resources.cVegetISO;
                    }
                    else
                    if (ts == CEnums.TipoSoluzione.IPOTONICA)
                    {
                        risposta = Osmosi.Properties.Resources.cVegetIPO;
                    }
                    break;

                default:
                    break;
            }
            return risposta;
        }

    }

    /// <summary>
    /// The class holds the data for one quiz question. Its fields are public and are set by the
    /// caller after construction.
    /// </summary>
    public class CQuiz
    {
        public string domanda;
        public CEnums.TipoSoluzione tipoSoluzione;
        public string primaRisposta;
        public string secondaRisposta;
        public string terzaRisposta;
        public CEnums.ModalitaGIoco modalitaGioco;
        public bool haiVinto;
        public string rispostaGiusta;
        public System.Drawing.Image immagine;
        public int rboSelezionato;
        public int rispostaData;
        public bool quizImmagine;

        /// <summary>
        /// This is the score weight for one question. For example, 6 correct answers give 6 × 0.833
        /// = 4.998.
        /// </summary>
        public double pesoVoto = 0.833;

        public CQuiz()
        {

            domanda = "";
            tipoSoluzione = CEnums.TipoSoluzione.IPERTONICA;
            primaRisposta = "";
            secondaRisposta = "";
            terzaRisposta = "";
            modalitaGioco = CEnums.ModalitaGIoco.GLOBULOROSSO;
            haiVinto = false;
            // This placeholder text stays until a correct answer is assigned.
            rispostaGiusta = "Risposta non data";
            // 0 is the default for both the selected option and the given answer until the user
            // chooses.
            rboSelezionato = 0;
            rispostaData = 0;
            quizImmagine = false;
        }
    }
}
