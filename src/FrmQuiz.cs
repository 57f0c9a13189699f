/*
 * Runs a Windows Forms quiz about what happens to a cell placed in a solution. On Load it builds
 * one CQuiz for each pair of game mode and solution type, and MostraDomanda puts the question at
 * indice on screen. Each Conferma click records the choice, advances indice, and then shows either
 * the next question or, after the last one, the summed grade. The handlers share the domande list
 * and indice, and no question exists until the form has loaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Osmosi
{
    /// <summary>
    /// La finestra del quiz: una domanda alla volta, e alla fine il voto
    /// </summary>
    public class FrmQuiz : Form
    {
        private readonly Label lblDomanda = new Label { Name = "lblDomanda", Location = new Point(12, 12), Size = new Size(460, 40) };
        private readonly PictureBox picImmagine = new PictureBox { Name = "picImmagine", Location = new Point(12, 60), Size = new Size(300, 200), SizeMode = PictureBoxSizeMode.Zoom };
        /// <summary>
        /// Three answer slots, created in the constructor; slot 0, 1 and 2 receive primaRisposta,
        /// secondaRisposta and terzaRisposta in MostraDomanda.
        /// </summary>
        private readonly RadioButton[] rboRisposte = new RadioButton[3];
        private readonly Button btnConferma = new Button { Name = "btnConferma", Text = "Conferma", Location = new Point(330, 160) };
        private readonly Label lblMessaggio = new Label { Name = "lblMessaggio", Location = new Point(12, 270), AutoSize = true };
        private readonly List<CQuiz> domande = new List<CQuiz>();
        /// <summary>
        /// Position in domande of the question on screen; it only grows, and once the quiz is over
        /// it equals domande.Count.
        /// </summary>
        private int indice;

        public FrmQuiz()
        {
            Text = "Osmosi";
            ClientSize = new Size(480, 300);
            for (int i = 0; i < rboRisposte.Length; i++)
            {
                rboRisposte[i] = new RadioButton { Name = "rboRisposta" + i, Location = new Point(330, 60 + i * 30), AutoSize = true };
            }
            Controls.AddRange(new Control[] { lblDomanda, picImmagine, btnConferma, lblMessaggio });
            // All radio buttons share the form as parent, so checking one unchecks the others.
            Controls.AddRange(rboRisposte);
            btnConferma.Click += btnConferma_Click;
            // Questions are built only in the Load handler, so the form must be shown before a
            // Conferma click can read domande.
            Load += FrmQuiz_Load;
        }

        /// <summary>
        /// Costruisce le domande, una per ogni modalità di gioco e tipo di soluzione
        /// </summary>
        private void FrmQuiz_Load(object sender, EventArgs e)
        {
            // la risposta giusta, nell'ordine di TipoSoluzione, vale per entrambe le cellule
            CEnums.Risposte[] giuste = { CEnums.Risposte.SIRESTRINGE, CEnums.Risposte.NIENTE, CEnums.Risposte.SIGONFIA };
            // The outer loop fixes the question order: every solution type for the first mode,
            // then every solution type for the next.
            foreach (CEnums.ModalitaGIoco modalita in Enum.GetValues(typeof(CEnums.ModalitaGIoco)))
            {
                foreach (CEnums.TipoSoluzione ts in Enum.GetValues(typeof(CEnums.TipoSoluzione)))
                {
                    // The answers are always listed as Niente, Si restringe, Si gonfia; only
                    // rispostaGiusta changes, read from giuste by the numeric value of ts, which
                    // must therefore lie in 0..2. For example, ts with value 0 gives Si restringe,
                    // which is the second radio button.
                    domande.Add(new CQuiz
                    {
                        modalitaGioco = modalita,
                        tipoSoluzione = ts,
                        domanda = CEnums.CostruisciDomanda(ts, (int)modalita),
                        immagine = CEnums.CostruisciImmagine(ts, (int)modalita),
                        primaRisposta = CEnums.RispostaToString(CEnums.Risposte.NIENTE),
                        secondaRisposta = CEnums.RispostaToString(CEnums.Risposte.SIRESTRINGE),
                        terzaRisposta = CEnums.RispostaToString(CEnums.Risposte.SIGONFIA),
                        rispostaGiusta = CEnums.RispostaToString(giuste[(int)ts])
                    });
                }
            }
            // Since indice starts at 0, this shows the first question built above.
            MostraDomanda();
        }

        /// <summary>
        /// Mostra la domanda corrente, senza risposta scelta
        /// </summary>
        private void MostraDomanda()
        {
            CQuiz quiz = domande[indice];
            string[] testi = { quiz.primaRisposta, quiz.secondaRisposta, quiz.terzaRisposta };
            lblDomanda.Text = quiz.domanda;
            picImmagine.Image = quiz.immagine;
            for (int i = 0; i < rboRisposte.Length; i++)
            {
                rboRisposte[i].Text = testi[i];
                // Unchecking stops the previous choice from carrying over and being confirmed
                // again for the new question.
                rboRisposte[i].Checked = false;
            }
            // Clears any earlier "Scegli una risposta" warning.
            lblMessaggio.Text = "";
        }

        /// <summary>
        /// Registra la risposta scelta e passa alla domanda dopo; dopo l'ultima mostra il voto
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            // No checked button means nothing was chosen, so the question stays and indice does
            // not move.
            RadioButton scelto = rboRisposte.FirstOrDefault(rbo => rbo.Checked);
            if (scelto == null)
            {
                lblMessaggio.Text = "Scegli una risposta";
                return;
            }
            CQuiz quiz = domande[indice];
            quiz.rboSelezionato = Array.IndexOf(rboRisposte, scelto);
            // The choice is judged by comparing label text rather than position, so it stays
            // correct even if the answer order changes.
            quiz.haiVinto = scelto.Text == quiz.rispostaGiusta;
            indice++;
            if (indice < domande.Count)
            {
                MostraDomanda();
            }
            else
            {
                // Disabling the button stops further clicks from reading domande past its end.
                btnConferma.Enabled = false;
                // The grade adds pesoVoto over the questions answered correctly and prints at most
                // three decimals, without trailing zeros, in the current culture.
                lblMessaggio.Text = "Voto: " + domande.Where(q => q.haiVinto).Sum(q => q.pesoVoto).ToString("0.###");
            }
        }
    }
}
