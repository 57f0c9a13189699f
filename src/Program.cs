using System;
using System.Windows.Forms;

namespace Osmosi
{
    /// <summary>
    /// L'avvio del programma
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Punto di ingresso: apre la finestra del quiz
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmQuiz());
        }
    }
}
