/*
 * Asks for one player's place after a given round. The constructor fills in the name and round
 * labels and prefills the box. The OK handler accepts only a whole number from 1 to the maximum
 * place, stores it in Place and closes the form so the caller can read it.
 */
using System;
using System.Windows.Forms;

namespace Wspomagacz2
{
    public partial class Alignment : Form
    {
        /// <summary>
        /// Window class style that greys out and disables the title-bar close button.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        private int _maxPlace = 0;
        public int Place = 0;

        public Alignment(string name, int round, int initialPlace, int maxPlace)
        {
            InitializeComponent();
            this.labelAlignmentPlayer.Text = name;
            this.labelConfirmAlignment.Text = string.Format("Miejsce po rundzie {0}:", round);
            // A zero or negative initial place leaves the box empty.
            if (initialPlace > 0)
            {
                this.tbAlignmentPlace.Text = initialPlace.ToString();
            }
            _maxPlace = maxPlace;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | CP_NOCLOSE_BUTTON;
                return cp;
            }
        }

        private void BtAlignmentOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbAlignmentPlace.Text))
            {
                MessageBox.Show("Proszę podać miejsce.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int place;
                // With maxPlace 8, "9" or "0" is rejected and "3" is accepted.
                if (!int.TryParse(tbAlignmentPlace.Text, out place) || place <= 0 || place > _maxPlace)
                {
                    MessageBox.Show("Nieprawidłowe miejsce.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Place changes only on valid input, so until then it stays 0.
                    Place = place;
                    Close();
                }
            }
        }
    }
}
