/*
 * Windows Forms main window of a tournament helper. A start screen picks a tournament from the
 * local database and, unless transmission is switched off, checks the remote tournament id and
 * password against the remote service. A live screen then offers tabs for background transmission,
 * round comments, photo upload, pairing generation, alignment handling, ranking recalculation and
 * text exports. Local work uses _databaseTourId, remote calls use _tourId and _password, and
 * CheckTransmission runs before each remote action so that _rounds is refreshed. Two
 * BackgroundWorkers do the long jobs, and their progress handlers update labels, round selections
 * and the progress bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Algorithm.Algorithms;
using Algorithm.Logic;
using Algorithm.Structures;
using CommonLogic;
using Wspomagacz2.AlignmentHelp;
using Wspomagacz2.Logic;
using Wspomagacz2.Logic.ClassificationExport;
using Wspomagacz2.Logic.HhExport;
using Wspomagacz2.Logic.Rank;
using Wspomagacz2.Logic.Results;
using Wspomagacz2.RankHelp;
using Wspomagacz2.ServiceClient;
using Wspomagacz2.State;
using Wspomagacz2.Worker;

namespace Wspomagacz2
{
    /// <summary>
    /// The form owns all session state in private fields, which BeginTransmission and the
    /// credential check fill in. Event handlers read those fields later, so the start panel has to
    /// complete before the live panel's actions have valid ids.
    /// </summary>
    public class FTransmiter : Form
    {
        /// <summary>
        /// Key of the tournament chosen in cbTours, set in BeginTransmission; it is -1 when loading
        /// the tour list failed, because FillToursFromDatabase then binds a single entry with that
        /// key.
        /// </summary>
        private int _databaseTourId;

        /// <summary>
        /// Remote tournament id; assigned only when transmission is enabled, otherwise it stays 0
        /// and is still appended to the link URLs.
        /// </summary>
        private int _tourId;
        /// <summary>
        /// Remote password; remains null when transmission is switched off, since BeginTransmission
        /// skips the assignment.
        /// </summary>
        private string _password;
        /// <summary>
        /// Transmission worker, built with progress and cancellation support in the constructor;
        /// btBreak only requests cancellation, and the end of the run is seen through a progress
        /// value of 100.
        /// </summary>
        private readonly BackgroundWorker _worker = new BackgroundWorker();
        /// <summary>
        /// Ranking worker with progress but without cancellation; btRanking stays disabled until it
        /// reports 100, which keeps RunWorkerAsync from being called while it is busy.
        /// </summary>
        private readonly BackgroundWorker _rankWorker = new BackgroundWorker();
        /// <summary>
        /// Number of rounds derived by InitTransmission from the credential check; stays 0 when the
        /// check never runs, leaving the round combo boxes empty.
        /// </summary>
        private int _rounds = 0;

        /// <summary>
        /// Read by DoRankWork on the worker thread and assigned in btRanking_Click just before
        /// RunWorkerAsync, so every run uses the option chosen for that click.
        /// </summary>
        private RankWorker.RecountOption _rankOption = RankWorker.RecountOption.ALL;
        /// <summary>
        /// Holds the border place text while tbAlignmentPlace is disabled; its initial "3" is the
        /// same as the designer default of the text box.
        /// </summary>
        private string _oldAlignmentPlace = "3";
        /// <summary>
        /// Starts at -1 so the first progress report, whatever round it carries, is treated as a
        /// change and moves the round selections.
        /// </summary>
        private int _previousRound = -1;

        /// <summary>
        /// Setup order matters: controls must exist before tabs are removed, panels are positioned
        /// or combo indexes are set, and the worker events are attached once here for the life of
        /// the form.
        /// </summary>
        public FTransmiter()
        {
            InitializeComponent();
            // RemoveByKey matches the tab page Name, so the "PucharPolski" page never appears in
            // the tab control.
            tabTransmission.TabPages.RemoveByKey("PucharPolski");
            tabTransmission.AutoSize = true;
            // After the removal the first three pages are Transmisja, Komentarze and Zdjecia, in
            // the order they were added to the tab control.
            tabTransmission.TabPages[0].AutoSize = true;
            tabTransmission.TabPages[1].AutoSize = true;
            tabTransmission.TabPages[2].AutoSize = true;

            // The edit and add comment panels share one location, so CommentCheckboxChanged swaps
            // them in place by toggling Visible.
            panelEditComment.Location = panelAddComment.Location;
            // The tour list has to be bound before the start panel is shown, because
            // BeginTransmission reads cbTours.SelectedItem.
            FillToursFromDatabase();
            // Enables Transmit and disables Break, so the Break button cannot cancel a worker that
            // never started.
            ActivateTransmission(false);
            ShowPanel(panelStart);

            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _worker.DoWork += DoWork;
            _worker.ProgressChanged += ProgressChanged;

            _rankWorker.WorkerReportsProgress = true;
            _rankWorker.DoWork += DoRankWork;
            _rankWorker.ProgressChanged += ProgressRankChanged;


            pbRankings.Visible = true;
            btRotate.Visible = false;
            lbPreview.Visible = false;
            // Default ranking date is the day after today; DoRankWork passes the picker value as
            // it stands at run time.
            dtpRankDate.Value = DateTime.Today.AddDays(1);
            ResetLabelValues();
            // Index 1 is "Tylko ranking"; btRanking_Click reads the index again, so this only sets
            // what the user first sees.
            cbRankingType.SelectedIndex = 1;
            // Setting index 0 raises SelectedIndexChanged, and the explicit call after it also
            // copies _oldAlignmentPlace into the place box and enables it.
            cbAlignmentResetType.SelectedIndex = 0;
            cbAlignmentResetType_SelectedIndexChanged(this, null);
        }

        #region Inicjalizacja

        /// <summary>
        /// Integer division: a 12-character string gives 4 rounds, 14 characters also give 4, and
        /// an empty string gives 0.
        /// </summary>
        private void InitTransmission(string initial)
        {
            _rounds = initial.Length/3;
        }

        #endregion

        #region Obsługa UI

        /// <summary>
        /// Exactly one of the three full-size docked panels is visible afterwards; passing any
        /// other panel hides all three.
        /// </summary>
        private void ShowPanel(Panel panel)
        {
            panelLive.Visible = panel == panelLive;
            panelStart.Visible = panel == panelStart;
            panelWait.Visible = panel == panelWait;
        }

        #endregion

        #region Transmisja

        #region Delegates

        // nasza klasa do poslugiwania sie workerem
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the background thread and hands the worker the shared BackgroundWorker
            // together with the current remote id, password, round count, database id and the
            // program-only flag.
            var worker = new TransmissionWorker(_worker, _tourId, _password, _rounds, _databaseTourId,
                                                cbProgramOnly.Checked);
            // Runs synchronously inside DoWork; the form has no completion handler, so the end of
            // the run is seen only through a progress report of 100.
            worker.DoWork();
        }

        /// <summary>
        /// Uses the date picker value and _rankOption as they are when the worker thread starts.
        /// </summary>
        private void DoRankWork(object sender, DoWorkEventArgs e)
        {
            var worker = new RankWorker(_rankWorker, dtpRankDate.Value, _rankOption);
            worker.DoWork();
        }

        //Delegata informujaca nas o zmianie statusu (znacznik progresu w tym przypadku)
        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is cast to GlobalState; the else-if branch checks it for null, but the
            // completion branch uses it directly.
            var state = (GlobalState)e.UserState;

            //Zakonczenie transmisji
            if (e.ProgressPercentage == 100)
            {
                // Brings back the live panel, which replaces the wait panel shown by btBreak while
                // cancellation is pending.
                ShowPanel(panelLive);

                // An empty Error string counts as success; any other text is shown as the last
                // error.
                if (state.Error==string.Empty)
                    MessageBox.Show("Transmisja zakończona", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show("Transmisja zakończona z błędem. Ostatni błąd:" + state.Error, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // Re-enables Transmit and disables Break only now, so a new run cannot start
                // before the previous one reported completion.
                ActivateTransmission(false);
                ResetLabelValues();
            }
            else if (state!=null)
            {
                // Label refresh uses GetCurrentRound(false), while the round tracking below uses
                // GetCurrentRound(true).
                UpdateLabels(state);
                int newRound = state.GetCurrentRound(true);
                // The round selections are reset only when the reported round moves, so a round
                // the user picked by hand survives repeated reports of the same round.
                if (newRound!=_previousRound)
                {
                    _previousRound = newRound;
                   
                    // Round n maps to index n - 1; for example round 3 selects index 2. This needs
                    // a round between 1 and the number of items added from _rounds.
                    cbRounds.SelectedIndex = newRound - 1;

                    // Changing the selection raises cbRounds_SelectedValueChanged, which can
                    // reload the stored comment when edit mode is on.
                    cbRoundsPhoto.SelectedIndex = newRound - 1;
                    labelRound.Text = "Runda: " + newRound;

                }
                
            }
        }

        private void ProgressRankChanged(object sender, ProgressChangedEventArgs e)
        {
            // The progress value goes straight into the bar, so the rank worker must report within
            // the default range of 0 to 100.
            pbRankings.Value = e.ProgressPercentage;
            // A value of 100 re-enables the button, which was disabled in btRanking_Click to
            // prevent a second start.
            if (e.ProgressPercentage == 100)
            {
                btRanking.Enabled = true;
                MessageBox.Show("Ranking przeliczony.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Metody pomocnicze

        //Walidacja wpisanych danych
        private bool CheckTransmission()
        {
            // Parsed here for validation; BeginTransmission parses the same text again into
            // _tourId.
            int tourId;
            //Sprawdzenie id turnieju
            if (!int.TryParse(tbTourId.Text, out tourId))
            {
                MessageBox.Show("Proszę podać poprawny identyfikator turnieju.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The password is checked for emptiness before any remote call, so a blank box never
            // reaches the service.
            if (tbPassword.Text == string.Empty)
            {
                MessageBox.Show("Proszę podać hasło.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Sprawdzenie uprawnien
            string initial = string.Empty;
            // The ref string carries two results: on failure it holds the message shown to the
            // user, and on success it holds the data that InitTransmission turns into a round
            // count.
            bool check = GarrivikServiceClient.CheckTour(tbPassword.Text, tourId, ref initial);
            if (!check)
            {
                MessageBox.Show(initial, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
                
            // Each successful check recomputes _rounds, so comment, photo and ranking actions work
            // from the latest round count.
            InitTransmission(initial);
            return true;
        }

        #endregion

        #region Obsługa UI transmisji

        //Rozpoczęcie transmisji
        private void btTransmite_Click(object sender, EventArgs e)
        {
            //Walidacja
            if (CheckTransmission())
            {
                // The program-only option is locked while a run is active, because the worker
                // copied its value at start.
                cbProgramOnly.Enabled = false;
                ActivateTransmission(true);
                // Safe from a double start because ActivateTransmission(true) has just disabled
                // the Transmit button.
                _worker.RunWorkerAsync();
            }
        }

        //Zatrzymanie transmisji
        private void btBreak_Click(object sender, EventArgs e)
        {
            // The wait panel covers the form until ProgressChanged receives 100 and shows the live
            // panel again.
            cbProgramOnly.Enabled = true;
            ShowPanel(panelWait);
            // CancelAsync only sets CancellationPending; the run stops when TransmissionWorker
            // observes that flag.
            _worker.CancelAsync();
        }

        #endregion

        #endregion

        #region Wstępny ekran

        /// <summary>
        /// Requires a selected tour in cbTours. It switches to the live panel and fills the round
        /// lists from _rounds. The heading and round selection then come from the local database's
        /// current round.
        /// </summary>
        private void BeginTransmission()
        {
            // The bound items are KeyValuePair<int,string> entries from the dictionary, so the key
            // is the database tournament id.
            _databaseTourId = ((KeyValuePair<int,string>)cbTours.SelectedItem).Key;

                // Remote fields are copied only with transmission on; CheckTransmission has
                // already parsed the id, so int.Parse receives valid text here.
                if (!cbTransmissionOff.Checked)
                {
                    _tourId = int.Parse(tbTourId.Text);
                    _password = tbPassword.Text;
                }

                ShowPanel(panelLive);
               

                // Adds one "Runda n" entry per round to both lists, for example entries 1 to 4
                // when _rounds is 4; with transmission off _rounds is 0 and both lists stay empty.
                for (int roundNo = 1; roundNo <= _rounds; roundNo++)
                {
                    cbRounds.Items.Add("Runda " + roundNo);
                    cbRoundsPhoto.Items.Add("Runda " + roundNo);
                }

                if (_rounds > 0)
                {
                    cbRounds.SelectedIndex = 0;
                    cbRoundsPhoto.SelectedIndex = 0;
                }

                // With transmission off, the three remote-only tabs and the button that posts the
                // ranking as a comment are removed.
                if (cbTransmissionOff.Checked)
                {
                    this.tabTransmission.TabPages.RemoveByKey("Transmisja");
                    this.tabTransmission.TabPages.RemoveByKey("Komentarze");
                    this.tabTransmission.TabPages.RemoveByKey("Zdjecia");
                    this.btRankComment.Visible = false;
                }


                // The local current round overrides the first-round selection made above, whenever
                // the lists are long enough.
                string tournamentName = DbLogic.GetTourNameAndRound(_databaseTourId, out int currentRound);
                labelTour.Text = tournamentName;
                labelRound.Text = "Runda: " + currentRound;

                // With 5 items and current round 3, index 2 is selected; with current round 7 the
                // earlier selection is kept.
                if (cbRounds.Items.Count >= currentRound)
                {
                    cbRounds.SelectedIndex = currentRound-1;
                }

                if (cbRoundsPhoto.Items.Count >= currentRound)
                {
                    cbRoundsPhoto.SelectedIndex = currentRound - 1;
                }
            

        }

        /// <summary>
        /// Binds the dictionary through a BindingSource so the combo shows each Value and yields
        /// KeyValuePair items.
        /// </summary>
        private void FillToursFromDatabase()
        {
            Dictionary<int, string> tours = new Dictionary<int,string>();
            try
            {
                tours = DbLogic.GetTours();
            }
            catch (Exception ex)
            {
                // On a database error the combo gets a single entry with key -1 that carries the
                // error text, so it is never left empty.
                tours.Add(-1, "Wystąpił błąd przy pobieraniu listy turniejów z bazy.");
                MessageBox.Show("Wystąpił błąd przy pobieraniu listy turniejów z bazy: " + ex, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            cbTours.DataSource = new BindingSource(tours, null);
            cbTours.DisplayMember = "Value";
            cbTours.ValueMember = "Key";
      }

        /// <summary>
        /// Keeps the Transmit and Break buttons mutually exclusive.
        /// </summary>
        private void ActivateTransmission(bool on)
        {
            btTransmite.Enabled = !on;
            btBreak.Enabled = on;
        }

        #region Aktualizacja labelek

        /// <summary>
        /// All three labels are refreshed from one round value; each UpdateLabelValue call rewrites
        /// the last-update label, so the RESULT call made last decides what it shows.
        /// </summary>
        private void UpdateLabels(GlobalState state)
        {
            int round = state.GetCurrentRound(false);
            UpdateLabel(state, FILE_TYPE.CLASSIFICATION, round);
            UpdateLabel(state, FILE_TYPE.DRAW, round);
            UpdateLabel(state, FILE_TYPE.RESULT, round);
        }

        /// <summary>
        /// Empties the value labels, overwriting the "0" and "brak" texts set in the designer.
        /// </summary>
        private void ResetLabelValues()
        {
            lbDrawValue.Text = "";
            lbResultValue.Text = "";
            lbClassificationValue.Text = "";
            lbLastUpdateValue.Text = "";
        }

        /// <summary>
        /// Reads the per-round state of one file type and passes its progress text, colour and
        /// last-update text to UpdateLabelValue.
        /// </summary>
        private void UpdateLabel(GlobalState state, FILE_TYPE type, int round)
        {
            FileState file = state.GetFileState(round, type);

            UpdateLabelValue(round, type, file.GetLiveProgress(), file.GetColor(), file.GetLastUpdate());
        }

        /// <summary>
        /// The label text is the round number followed directly by the progress text, so round 3
        /// with progress "X" shows "3X".
        /// </summary>
        private void UpdateLabelValue(int round, FILE_TYPE type, string liveProgress, Color color, string lastUpdate)
        {
            
            if (type == FILE_TYPE.DRAW)
            {
                lbDrawValue.Text = round + liveProgress;
                lbDrawValue.ForeColor = color;
            }
            if (type == FILE_TYPE.RESULT)
            {
                lbResultValue.Text = round + liveProgress;
                lbResultValue.ForeColor = color;
            }
            if (type == FILE_TYPE.CLASSIFICATION)
            {
                lbClassificationValue.Text = round + liveProgress;
                lbClassificationValue.ForeColor = color;
            }
            // Set on every call whatever the type, so the value comes from the type handled last.
            lbLastUpdateValue.Text = lastUpdate;
        }
        #endregion

        #endregion

        #region Komentarze i zdjecia

        #region Komentarze

        /// <summary>
        /// Checks for an empty comment before CheckTransmission, so no remote call is made for
        /// blank input.
        /// </summary>
        private void btAddComment_Click(object sender, EventArgs e)
        {
            if (tbComment.Text == string.Empty)
            {
                MessageBox.Show("Proszę wpisać komentarz.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!CheckTransmission())
            {
                return;
            }
            string message = string.Empty;
            // The round is SelectedIndex + 1: index 0 posts to round 1, and no selection (-1)
            // posts to round 0. The two flags pass the hour checkbox and whether to insert at the
            // end.
            bool result = GarrivikServiceClient.AddComment(_password, _tourId, cbRounds.SelectedIndex + 1,
                                                        tbComment.Text, cbHour.Checked, rbEnd.Checked, ref message);
            if (!result)
            {
                MessageBox.Show(message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The text box is cleared only on success, so a failed post keeps the text for
                // another try.
                tbComment.Clear();
                MessageBox.Show("Komentarz został dodany.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Zdjecia

        private void btFindPhoto_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                // Only .jpg files are offered, and CheckFileExists makes the dialog reject paths
                // that do not exist.
                dialog.Filter = "zdjęcia jpg (*.jpg)|*.jpg";
                dialog.CheckFileExists = true;
                DialogResult dr = dialog.ShowDialog();
                if (dr != DialogResult.OK || string.IsNullOrWhiteSpace(dialog.FileName))
                {
                    MessageBox.Show("Proszę wybrać zdjęcie.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The path is stored before the existence check, so tbPhoto can hold a path that
                // later checks reject.
                tbPhoto.Text = dialog.FileName;
                if (!File.Exists(tbPhoto.Text))
                {
                    MessageBox.Show("Proszę wybrać właściwy plik ze zdjęciem.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                    
                }

                // Preview bound of 250; after the call the ref values hold the resized image size.
                int width = 250;
                int height = 250;
                // Disposes the previous preview bitmap before replacing it, releasing its GDI+
                // resources.
                pbPreview.Image?.Dispose();
                // The MemoryStream is left open, as an image created with Image.FromStream needs
                // its stream for as long as the image lives.
                pbPreview.Image = Image.FromStream(ResizePhotoToStream(tbPhoto.Text, ref width, ref height, 0));
                // The picture box takes the exact size of the resized image.
                pbPreview.Width = pbPreview.Image.Width;
                pbPreview.Height = pbPreview.Image.Height;
                // A newly chosen photo starts with no rotation, so the upload matches this
                // preview.
                _rotation = 0;
                btRotate.Visible = true;
                lbPreview.Visible = true;
            }

        }

        /// <summary>
        /// Rotation steps passed as rotateRight, kept in the range 0 to 3 and shared by the preview
        /// and the upload.
        /// </summary>
        int _rotation = 0;

        private void BtRotate_Click(object sender, EventArgs e)
        {
            if (!File.Exists(tbPhoto.Text))
            {
                MessageBox.Show("Proszę wybrać właściwy plik ze zdjęciem.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }
            // Cycles 0→1→2→3→0; rebuilding from the file with the total step count avoids adding
            // up quality loss from repeated rotation.
            _rotation = (_rotation+1) % 4;
            
            int width = 250;
            int height = 250;
            pbPreview.Image?.Dispose();
            pbPreview.Image = Image.FromStream(ResizePhotoToStream(tbPhoto.Text, ref width, ref height, _rotation));
            pbPreview.Width = pbPreview.Image.Width;
            pbPreview.Height = pbPreview.Image.Height;

            
        }

        /// <summary>
        /// Validates the file and credentials, then uploads a version resized with an 800 bound and
        /// the same rotation as the preview. The round is SelectedIndex + 1 of the photo round
        /// list.
        /// </summary>
        private void btAddPhoto_Click(object sender, EventArgs e)
        {
            if (!File.Exists(tbPhoto.Text))
            {
                MessageBox.Show("Proszę wybrać właściwy plik ze zdjęciem.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!CheckTransmission())
            {
                return;
            }
            string message = string.Empty;
            int width = 800;
            int height = 800;
            // The ref width and height are overwritten with the real size of the resized image
            // before they are sent with the base64 JPEG bytes.
            string photo = Convert.ToBase64String(ResizePhoto(tbPhoto.Text, ref width, ref height, _rotation));
            // Height is passed before width, in the parameter order of AddPhoto.
            bool result = GarrivikServiceClient.AddPhoto(_password, _tourId, cbRoundsPhoto.SelectedIndex+1, photo, height,width, tbSubtitle.Text,
                                                    ref message);
            if (!result)
            {
                MessageBox.Show(message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Form state is reset only after a successful upload; on failure the file, caption
                // and rotation are kept.
                tbPhoto.Clear();
                tbSubtitle.Clear();
                btRotate.Visible = false;
                _rotation = 0;
                pbPreview.Image = null;
                lbPreview.Visible = false;
                MessageBox.Show("Zdjęcie zostało dodane.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Loads the file, has ImageHelper.ResizeImage produce a bitmap from the width, height and
        /// rotation, and then overwrites width and height with that bitmap's size. It returns a
        /// JPEG-encoded MemoryStream that the caller owns.
        /// </summary>
        private static MemoryStream ResizePhotoToStream(string fileName, ref int width, ref int height, int rotateRight)
        {
            // The source image is disposed when the method returns; only the new stream remains.
            using (var image = Image.FromFile(fileName))
            {
                using (Bitmap photo = ImageHelper.ResizeImage(image, width, height, rotateRight))
                {
                    height = photo.Height;
                    width = photo.Width;
                    var ms = new MemoryStream();
                    photo.Save(ms, ImageFormat.Jpeg);
                    // Rewinds the stream so Image.FromStream reads from the first byte.
                    ms.Position = 0;
                    return ms;
                      
                }
            }
        }

        /// <summary>
        /// ToArray copies the whole buffer regardless of Position; the stream is disposed because
        /// only the bytes are needed.
        /// </summary>
        private static byte[] ResizePhoto(string fileName, ref int width, ref int height, int rotateRight)
        {
            using(var ms = ResizePhotoToStream(fileName,ref width,ref height, rotateRight))
            {
                return ms.ToArray();
            }
        }

        #endregion

        /// <summary>
        /// Both radio buttons share one handler; when the choice switches, each raises
        /// CheckedChanged, so CommentCheckboxChanged runs twice.
        /// </summary>
        private void rbAddComment_CheckedChanged(object sender, EventArgs e)
        {
            CommentCheckboxChanged();
        }

        private void rbEditComment_CheckedChanged(object sender, EventArgs e)
        {
            CommentCheckboxChanged();
        }

        /// <summary>
        /// Shows the panel for the checked mode. In edit mode it fetches the stored comment of the
        /// selected round into the text box; in add mode it clears the box. Because round changes
        /// also call this, switching rounds in edit mode reloads that round's comment.
        /// </summary>
        private void CommentCheckboxChanged()
        {
            panelAddComment.Visible = rbAddComment.Checked;
            panelEditComment.Visible = rbEditComment.Checked;

            if (rbEditComment.Checked)
            {
                // A failed credential check shows its own message and leaves the text box
                // unchanged.
                if (CheckTransmission())
                {
                    string message = string.Empty;
                    string comment = GarrivikServiceClient.GetComment(_password, _tourId, cbRounds.SelectedIndex + 1,
                                                                   ref message);
                    // A non-empty message counts as failure even if a comment was returned, and
                    // the text box keeps its old content.
                    if (!string.IsNullOrEmpty(message))
                    {
                        MessageBox.Show(message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    tbComment.Text = comment;
                }
            }

            if (rbAddComment.Checked)
            {
                tbComment.Text = string.Empty;
            }

        }

        /// <summary>
        /// Replaces the stored comment of the selected round with the whole text box, unlike
        /// btAddComment, which inserts at the start or the end.
        /// </summary>
        private void btSetComment_Click(object sender, EventArgs e)
        {
            // The empty check comes first, so an empty edit never reaches the service.
            if (tbComment.Text == string.Empty)
            {
                MessageBox.Show("Proszę wpisać komentarz.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!CheckTransmission())
            {
                return;
            }
            string message = string.Empty;
            bool result = GarrivikServiceClient.SetComment(_password, _tourId, cbRounds.SelectedIndex + 1,
                                                        tbComment.Text, ref message);
            if (!result)
            {
                MessageBox.Show(message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show("Komentarz został zapisany.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }


        #endregion

        #region Strony garrivik + klinięcie na przycisku

        /// <summary>
        /// Every close path, including the window close button, asks for confirmation; any answer
        /// other than OK cancels the close.
        /// </summary>
        private void FTransmiter_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = MessageBox.Show("Czy na pewno zakończyć pracę?",
                                                  "Potwierdzenie", MessageBoxButtons.OKCancel,
                                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        private void btLinkGarrivik_Click(object sender, EventArgs e)
        {
            // The base URL comes from the "GarrivikLink" setting, with a built-in fallback; the
            // remote tournament id is appended, and with transmission off that id is 0.
            string garrivikLink =CommonLogic.ConfigurationReaderWriter.GetAppSetting<string>("GarrivikLink","http://live.example/live/index.php?id=") + _tourId.ToString();
            // A ProcessStartInfo built from just a URL opens it through the shell's default
            // handler.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(garrivikLink));
        }

        private void btLinkAdmin_Click(object sender, EventArgs e)
        {
            // Same pattern as the live link, using the "AdminLink" setting and its fallback.
            string adminLink = CommonLogic.ConfigurationReaderWriter.GetAppSetting<string>("AdminLink","http://admin.live.example/live.php?id=") + _tourId.ToString();
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(adminLink));
        }

        #endregion

        /// <summary>
        /// Routes round changes in the comment tab to the mode handler, so edit mode shows the
        /// comment of the new round.
        /// </summary>
        private void cbRounds_SelectedValueChanged(object sender, EventArgs e)
        {
            CommentCheckboxChanged();
        }

        /// <summary>
        /// Loads the latest round's players from the database and generates pairings with the
        /// pairing system chosen in cbSystem. If the list is non-empty it saves it and shows the
        /// resulting draw in tbLog.
        /// </summary>
        private void btChangeDraw_Click(object sender, EventArgs e)
        {
           
            var tour = new Tour(_databaseTourId);
            List<TourPlayer> players;
            int roundRef;
            int round;
            ERROR error;
            
            // LoadTour fails with NO_ROUND when no new round has been prepared, and with
            // RESULTS_FOUND when results are already entered; any other error gets the generic
            // message.
            if (!tour.LoadTour(out players, out roundRef, out round, out error))
            {
                string message = "Wystąpił błąd.";
                if (error == ERROR.NO_ROUND)
                {
                    message = "Proszę dodać i rozstawić wstępnie nową rundę.";
                }
                if (error == ERROR.RESULTS_FOUND)
                {
                    message = "W najnowszej rundzie już wprowadzono wyniki.";
                }
                
                MessageBox.Show(message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IAlgorithm algo;

            // The indexes follow the designer item order: 0 Szwajcar, 1 Połówkowy, 2 Dubov, 3
            // Duńczyk; no selection (-1) stops with a message.
            switch (cbSystem.SelectedIndex)
            {
                case 0:
                    algo = new Swiss(players);
                    break;
                case 1:
                    algo = new Half(players);
                    break;
                case 2:
                    algo = new Dubov(players);
                    break;
                case 3:
                    algo = new Danish(players);
                    break;
                default:
                    MessageBox.Show("Proszę wybrać system rozgrywek", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
            }
            
            // The flag is true only for round 1, the round LoadTour returned.
            List<Game> seed = algo.Seed(round==1);
            // A null or empty pairing list is treated as failure, and nothing is saved.
            if (seed!= null && seed.Count>0)
            {
                // Saved against the round reference from LoadTour; the log then reads the draw
                // back using the database's current round.
                tour.SaveSeed(seed, roundRef);
                tbLog.Text = ResultsExporter.GetDraw(_databaseTourId, DbLogic.GetCurrentRound(_databaseTourId));
                MessageBox.Show("Rozstawienie utworzone", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Nie udało się znaleźć rozstawienia wskazanym systemem", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void btStart_Click(object sender, EventArgs e)
        {
            // Short-circuit: with transmission off, CheckTransmission is skipped and _rounds stays
            // 0. With it on, a failed check has already shown its message and nothing else
            // happens.
            if (!cbTransmissionOff.Checked && !CheckTransmission())
            {
                
            }
            else
                BeginTransmission();
        }

        private void cbTransmissionOff_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the id and password boxes while transmission is off, matching btStart
            // skipping their validation.
            tbTourId.Enabled = !cbTransmissionOff.Checked;
            tbPassword.Enabled = !cbTransmissionOff.Checked;
        }

        /// <summary>
        /// Asks for confirmation with the chosen date, maps the ranking type index to a
        /// RecountOption and starts the ranking worker with a fresh progress bar.
        /// </summary>
        private void btRanking_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Czy na pewno przeliczyć rankingi na dzień " + dtpRankDate.Value.ToString("yyyy-MM-dd") + "?",
                                      "Potwierdzenie", MessageBoxButtons.OKCancel,
                                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.OK)
            {
                return;
            }
            // Index mapping follows the designer items: 0 Wszystko → ALL, 1 Tylko ranking → RANK,
            // 2 Tylko rankingi turniejowe → TMP; with no selection the previous option is kept.
            if (cbRankingType.SelectedIndex == 1)
            {
                _rankOption = RankWorker.RecountOption.RANK;
            }
            if (cbRankingType.SelectedIndex == 2)
            {
                _rankOption = RankWorker.RecountOption.TMP;
            }
            if (cbRankingType.SelectedIndex == 0)
            {
                _rankOption = RankWorker.RecountOption.ALL;
            }
            pbRankings.Value = 0;
            // Disabled until ProgressRankChanged sees 100, because RunWorkerAsync on a busy worker
            // throws InvalidOperationException.
            btRanking.Enabled = false;
            _rankWorker.RunWorkerAsync();

        }

        private void BtRepairRanks_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Czy na pewno zmienić rankingi turniejowe graczom w turnieju?",
                                      "Potwierdzenie", MessageBoxButtons.OKCancel,
                                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.OK)
            {
                return;
            }
            // The log is built before RepairRanks runs, so it describes the tournament before the
            // change.
            tbLog.Text = RankHelper.GetRepairLog(_databaseTourId);
            RankHelper.RepairRanks(_databaseTourId);
            MessageBox.Show("Rankingi turniejowe zostały ustawione.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Requires VerifyAlignment to accept the tournament state. It computes a place for every
        /// player returned by GetAlignmentPlayers and applies it with SetAlignment, then saves all
        /// players in a second pass.
        /// </summary>
        private void BtAlignment_Click(object sender, EventArgs e)
        {
            if (!AlignmentHelper.VerifyAlignment(_databaseTourId))
            {
                MessageBox.Show("Wyrównania można dodać tylko po zakończonej rundzie, przed dodaniem nowej.", "Błąd",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult result = MessageBox.Show("Czy na pewno dodać wyrównania dopisanym graczom?",
                                      "Potwierdzenie", MessageBoxButtons.OKCancel,
                                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.OK)
            {
                return;
            }
            
            var players = AlignmentHelper.GetAlignmentPlayers(_databaseTourId);
            if (players.Count > 0)
            {
                // Counts and played rounds are read once before the loop, so every player is
                // placed against the same totals.
                int playerCount = AlignmentHelper.GetPlayersCount(_databaseTourId);
                int playerCount100 = AlignmentHelper.GetPlayers100Count(_databaseTourId);
                int roundNo = AlignmentHelper.GetPlayedRoundsNo(_databaseTourId);
                tbLog.Text = AlignmentHelper.InitLog();
                foreach (var player in players)
                {
                    // A positive value means the player has played before; 0 skips the old-place
                    // lookup and the dialog, leaving oldPlace at 0.
                    int plays = AlignmentHelper.GetLastPlayedRound(_databaseTourId, player.Reference);
                    int oldPlace = 0;
                    if (plays > 0)
                    {
                        //nie dopisany
                        oldPlace = AlignmentHelper.FindOldPlace(_tourId, plays, player.Name + " " + player.Surname);
                        using (var dialog = new Alignment(player.Name + " " + player.Surname, plays, oldPlace, playerCount))
                        {
                            dialog.ShowDialog(this);
                            oldPlace = dialog.Place;
                        }
                    }
                    // Players with Rank above 100 get a start place from their rank and reference;
                    // the rest get one from the overall player count and the count returned by
                    // GetPlayers100Count.
                    int startPlace = player.Rank > 100 ? AlignmentHelper.FindStartPlace(_databaseTourId, player.Rank, player.Reference) : AlignmentHelper.FindStartPlaceFor100(playerCount, playerCount100);
                    // The last argument is the rounds the player missed: with 5 played rounds and
                    // a last played round of 2, it is 3.
                    int place = AlignmentHelper.FindPlace(oldPlace, startPlace, plays, roundNo - plays);
                    AlignmentHelper.SetAlignment(_databaseTourId, place, player);
                    tbLog.Text += AlignmentHelper.GetLog(place, player);
                }
                // Saving happens only after every player has a computed place, so no save starts
                // before the last dialog closes.
                foreach (var player in players)
                {
                   AlignmentHelper.SaveAlignment(_databaseTourId, player);
                }
                    
                MessageBox.Show("Wyrównania zostały dodane.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Nie znaleziono zawodników do nadania wyrównań.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// After the state check and confirmation, resets alignments according to
        /// cbAlignmentResetType. Index 0 works from a border place, 1 resets all players, and 2
        /// also reactivates players. The final message says whether anything changed.
        /// </summary>
        private void btRemoveAlignment_Click(object sender, EventArgs e)
        {
            if (!AlignmentHelper.VerifyAlignment(_databaseTourId))
            {
                MessageBox.Show("Wyrównania można zdjąć tylko po zakończonej rundzie, przed dodaniem nowej.", "Błąd",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult result = MessageBox.Show("Czy na pewno usunąć wyrównania?",
                                      "Potwierdzenie", MessageBoxButtons.OKCancel,
                                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.OK)
            {
                return;
            }
            bool done = false;
            tbLog.Text = AlignmentHelper.InitLog();

            // Index 0 reads the border place from the text box; a non-numeric value stops after
            // the log was already reset.
            if (cbAlignmentResetType.SelectedIndex == 0)
            {
                bool isNumber = int.TryParse(tbAlignmentPlace.Text, out int place);
                if (!isNumber)
                {
                    MessageBox.Show("Proszę podać miejsce graniczne.", "Błąd",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var border = AlignmentHelper.GetAlignmentBorderPlayer(_databaseTourId, place);
                if (border==null)
                {
                    MessageBox.Show($"Nie znaleziono gracza na miejscu {place}.", "Błąd",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Thresholds lie 2 big points and 400 small points below the border player, as in
                // the item text "Do granicy 2 DP/400 MP": with 10 and 1500 they become 8 and 1100.
                decimal big = border.Big - 2;
                int small = border.Small - 400;
                var playerBig = AlignmentHelper.GetAlignmentResetPlayers(_databaseTourId, big, small);


                if (playerBig.Count > 0)
                {
                    foreach (var player in playerBig)
                    {
                        // Only players whose reset returns true are logged and saved.
                        if (AlignmentHelper.ResetAlignment(player, big, small))
                        {
                            tbLog.Text += AlignmentHelper.GetResetLog(player);
                            AlignmentHelper.SaveAlignment(_databaseTourId, player);
                        }
                    }
                    // Any player found marks the run as done, even when no reset returned true.
                    done = true;
                }
            }
            // Indexes 1 and 2 both reset every player returned for the current player count,
            // logging and saving each one.
            if (cbAlignmentResetType.SelectedIndex > 0)
            {
                int playerCount = AlignmentHelper.GetPlayersCount(_databaseTourId);
                var players = AlignmentHelper.GetAlignmentResetPlayers(_databaseTourId, playerCount);
                if (players.Count > 0)
                {
                    foreach (var player in players)
                    {
                        AlignmentHelper.ResetAlignment(player, false);
                        tbLog.Text += AlignmentHelper.GetResetLog(player);
                        AlignmentHelper.SaveAlignment(_databaseTourId, player);
                    }
                    done = true;
                }
            }

            // Index 2 also reactivates players; a non-blank log from ActivatePlayers counts as a
            // change.
            if (cbAlignmentResetType.SelectedIndex == 2)
            {
                string log = AlignmentHelper.ActivatePlayers(_databaseTourId);
                tbLog.Text += "\r\nAktywowani gracze:\r\n" + log;
                if (!string.IsNullOrWhiteSpace(log))
                {
                    done = true;
                }
            }

            // Index 2 adds "ani aktywowania" to the not-found message, because it also looked for
            // players to reactivate.
            MessageBox.Show(done
                                ? "Wyrównania zostały zmienione."
                                : "Nie znaleziono zawodników do usunięcia wyrównania" + (cbAlignmentResetType.SelectedIndex == 2 ? " ani aktywowania." : "."), "Informacja", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Index 0 restores the saved place text and enables the box; the other indexes save the
        /// text and disable the box. The text is saved only while the box is enabled, so with "5"
        /// typed, choosing index 1 and then 2 keeps "5" for the return to index 0.
        /// </summary>
        private void cbAlignmentResetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbAlignmentResetType.SelectedIndex == 0)
            {
                tbAlignmentPlace.Text = _oldAlignmentPlace;
                tbAlignmentPlace.Enabled = true;
            }
            else
            {
                if (tbAlignmentPlace.Enabled)
                {
                    _oldAlignmentPlace = tbAlignmentPlace.Text;
                }
                tbAlignmentPlace.Text = "";
                tbAlignmentPlace.Enabled = false;
            }
        }

        /// <summary>
        /// After confirmation and a fresh credential check, appends the current ranking text to the
        /// comment of round _rounds, which is the last round, without the hour flag.
        /// </summary>
        private void btRankComment_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Czy na pewno umieścić nieoficjalny ranking w komentarzach sędziego? Pamiętaj, że wcześniej należy przeliczyć ranking. Nie umieszczaj rankingu w komentarzach, jeżeli równolegle odbywa się inny turniej.",
                          "Potwierdzenie", MessageBoxButtons.OKCancel,
                          MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.OK)
            {
                return;
            }
            if (!CheckTransmission())
            {
                return;
            }
            string message = string.Empty;
            // The leading line break separates the ranking from the comment text before it; the
            // date output is not used here.
            string ranking = "\r\n" + RankExporter.GetRanking(out DateTime date, false);
            this.tbLogRank.Text = ranking;
            // The flags match btAddComment's parameters: false for the hour checkbox and true for
            // inserting at the end.
            bool added = GarrivikServiceClient.AddComment(_password, _tourId, _rounds,
                                                       ranking, false, true, ref message);
            if (!added)
            {
                MessageBox.Show(message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("Ranking został opublikowany.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void btRankToFile_Click(object sender, EventArgs e)
        {
            
            // Here GetRanking is called with true, unlike the comment version, and its date names
            // the file.
            string ranking =RankExporter.GetRanking(out DateTime date, true);
            // The file name is "Ranking_" followed by the day, month and four-digit year of that
            // date joined by underscores, each part zero-padded.
            ShowSaveDialog(string.Format("Ranking_{0:dd_MM_yyyy}.txt", date), ranking);
        }

        private void btResultsToFile_Click(object sender, EventArgs e)
        {
            
            // The city, returned through the out parameter, is the base of the exported file
            // names.
            string name = DbLogic.GetTourNameAndCity(_databaseTourId, out string city);
            

            // The file holds a title line with the tournament name, a blank line and the final
            // classification.
            string content = "Wyniki turnieju " + name + "\r\n\r\n" + ClassificationExporter.GetFinalClassification(_databaseTourId);
            ShowSaveDialog(city + ".txt", content);
        }

        private void btRoundsToFile_Click(object sender, EventArgs e)
        {
            string name = DbLogic.GetTourNameAndCity(_databaseTourId, out string city);

            string content = "Wyniki poszczególnych rund turnieju " + name + "\r\n\r\n";
            int currentRound = DbLogic.GetCurrentRound(_databaseTourId);
            // One block per round from 1 to the database's current round; with current round 0 the
            // file holds only the title.
            for (int i = 1; i <= currentRound; i++)
            {
                // Single-digit rounds get a leading space so the numbers line up: round 7 gives
                // "Runda nr  7" and round 12 gives "Runda nr 12".
                content += string.Format("\r\n\r\nRunda nr {0}{1}\r\n-----------\r\n", i < 10 ? " " : "", i);
                content += ResultsExporter.GetFinalResults(_databaseTourId, i);
            }
            ShowSaveDialog(city + ".rnd.txt", content);
        }

        private void btHHtoFile_Click(object sender, EventArgs e)
        {
            string name = DbLogic.GetTourNameAndCity(_databaseTourId, out string city);

            string content = "Wyniki poszczególnych graczy w turnieju " + name + "\r\n\r\n";
           
            // The player-by-player export follows the title; the file name is the city with
            // ".plr.txt".
            content += HhExporter.GetHh(_databaseTourId);
            ShowSaveDialog(city + ".plr.txt", content);
        }

        /// <summary>
        /// Shared by all exports: the content appears in tbLogRank and is written only when the
        /// user confirms the dialog.
        /// </summary>
        private void ShowSaveDialog(string fileName, string content)
        {
            using (var sfd = new SaveFileDialog())
            {
                sfd.FileName = fileName;
                sfd.Filter = "Plik tekstowy|*.txt";
                sfd.Title = "Wybierz plik";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    this.tbLogRank.Text = content;
                    // Overwrites any existing file; File.WriteAllText with Encoding.UTF8 writes a
                    // byte order mark before the text.
                    File.WriteAllText(sfd.FileName, content, Encoding.UTF8);

                    MessageBox.Show("Plik został zapisany.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btMakeGroups_Click(object sender, EventArgs e)
        {
        }

        #region Designer

        /// <summary>
        /// Holds the tooltip component created in InitializeComponent and is disposed by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTourId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Panel panelTransmission;
        private System.Windows.Forms.Button btBreak;
        private System.Windows.Forms.Button btTransmite;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rbStart;
        private System.Windows.Forms.RadioButton rbEnd;
        private System.Windows.Forms.CheckBox cbHour;
        private System.Windows.Forms.Button btAddComment;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbComment;
        /// <summary>
        /// Drop-down list whose index + 1 is the round used for comments; its SelectedValueChanged
        /// event reloads the comment in edit mode.
        /// </summary>
        private System.Windows.Forms.ComboBox cbRounds;
        private System.Windows.Forms.Button btAddPhoto;
        private System.Windows.Forms.TextBox tbSubtitle;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btFindPhoto;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbPhoto;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Tab page Names serve as keys for RemoveByKey in the constructor and in
        /// BeginTransmission.
        /// </summary>
        private System.Windows.Forms.TabControl tabTransmission;
        private System.Windows.Forms.TabPage Transmisja;
        private System.Windows.Forms.TabPage Komentarze;
        private System.Windows.Forms.TabPage Zdjecia;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Separate round list for photos, filled and selected alongside cbRounds.
        /// </summary>
        private System.Windows.Forms.ComboBox cbRoundsPhoto;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rbEditComment;
        private System.Windows.Forms.RadioButton rbAddComment;
        /// <summary>
        /// Starts hidden and occupies the same location as panelAddComment after the constructor
        /// moves it.
        /// </summary>
        private System.Windows.Forms.Panel panelEditComment;
        private System.Windows.Forms.Button btSetComment;
        private System.Windows.Forms.Panel panelAddComment;
        /// <summary>
        /// Full-size panel with a wait cursor, shown by btBreak while the transmission worker
        /// finishes.
        /// </summary>
        private System.Windows.Forms.Panel panelWait;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btLinkGarrivik;
        private System.Windows.Forms.Button btLinkAdmin;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Bound to a dictionary through a BindingSource, so SelectedItem is a
        /// KeyValuePair&lt;int,string&gt;.
        /// </summary>
        private System.Windows.Forms.ComboBox cbTours;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolTip toolTipGarrivik;
        private System.Windows.Forms.TabPage Wspomagacz;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label labelRound;
        private System.Windows.Forms.Label labelTour;
        private System.Windows.Forms.Button btChangeDraw;
        /// <summary>
        /// Item order decides the pairing system index used in btChangeDraw_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSystem;
        /// <summary>
        /// First panel shown; its AcceptButton is btStart, so Enter starts the session.
        /// </summary>
        private System.Windows.Forms.Panel panelStart;
        private System.Windows.Forms.CheckBox cbTransmissionOff;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panelLive;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btRepairRanks;
        private System.Windows.Forms.PictureBox pbPreview;
        private System.Windows.Forms.Label lbPreview;
        private System.Windows.Forms.Button btRotate;
        private System.Windows.Forms.Button btAlignment;
        private System.Windows.Forms.TextBox tbLog;
        private System.Windows.Forms.Label lbClassificationValue;
        private System.Windows.Forms.Label lbResultValue;
        private System.Windows.Forms.Label lbDrawValue;
        private System.Windows.Forms.Label lbClassification;
        private System.Windows.Forms.Label lbResult;
        private System.Windows.Forms.Label lbDraw;
        private System.Windows.Forms.Label lbLastUpdateValue;
        private System.Windows.Forms.Label lbLastUpdate;
        /// <summary>
        /// Its value is read when a transmission run starts, and it stays disabled while the run is
        /// active.
        /// </summary>
        private System.Windows.Forms.CheckBox cbProgramOnly;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btRemoveAlignment;
        private System.Windows.Forms.Label labelAlignmentPlace;
        /// <summary>
        /// Default text "3", the same as _oldAlignmentPlace; it is parsed as the border place for
        /// reset mode 0.
        /// </summary>
        private System.Windows.Forms.TextBox tbAlignmentPlace;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Its three items define indexes 0, 1 and 2, which btRemoveAlignment_Click and its
        /// SelectedIndexChanged handler branch on.
        /// </summary>
        private System.Windows.Forms.ComboBox cbAlignmentResetType;
        private System.Windows.Forms.TabPage Ranking;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox tbLogRank;
        private System.Windows.Forms.Button btHHtoFile;
        private System.Windows.Forms.Button btRoundsToFile;
        private System.Windows.Forms.Button btResultsToFile;
        private System.Windows.Forms.Button btRankToFile;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Item order maps to ALL, RANK and TMP in btRanking_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox cbRankingType;
        private System.Windows.Forms.Button btRankComment;
        private System.Windows.Forms.DateTimePicker dtpRankDate;
        private System.Windows.Forms.Button btRanking;
        /// <summary>
        /// Keeps the default range of 0 to 100, the range ProgressRankChanged writes into it.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbRankings;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabPage PucharPolski;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btMakeGroups;
        private System.Windows.Forms.TextBox tbLogPP;

        /// <summary>
        /// Disposes the component container, and with it the tooltip, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates every control, suspends layout while it sets properties, builds the panel and
        /// tab hierarchy, wires the click and change handlers, and resumes layout. The constructor
        /// calls it before using any control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTransmiter));
            this.label2 = new System.Windows.Forms.Label();
            this.tbTourId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.panelTransmission = new System.Windows.Forms.Panel();
            this.tabTransmission = new System.Windows.Forms.TabControl();
            this.Transmisja = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbResult = new System.Windows.Forms.Label();
            this.lbClassification = new System.Windows.Forms.Label();
            this.lbDrawValue = new System.Windows.Forms.Label();
            this.lbLastUpdateValue = new System.Windows.Forms.Label();
            this.lbResultValue = new System.Windows.Forms.Label();
            this.lbClassificationValue = new System.Windows.Forms.Label();
            this.lbDraw = new System.Windows.Forms.Label();
            this.lbLastUpdate = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbProgramOnly = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btTransmite = new System.Windows.Forms.Button();
            this.btBreak = new System.Windows.Forms.Button();
            this.Komentarze = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panelEditComment = new System.Windows.Forms.Panel();
            this.btSetComment = new System.Windows.Forms.Button();
            this.panelAddComment = new System.Windows.Forms.Panel();
            this.rbEnd = new System.Windows.Forms.RadioButton();
            this.cbHour = new System.Windows.Forms.CheckBox();
            this.btAddComment = new System.Windows.Forms.Button();
            this.rbStart = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbEditComment = new System.Windows.Forms.RadioButton();
            this.rbAddComment = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.cbRounds = new System.Windows.Forms.ComboBox();
            this.tbComment = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Zdjecia = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.btRotate = new System.Windows.Forms.Button();
            this.lbPreview = new System.Windows.Forms.Label();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbRoundsPhoto = new System.Windows.Forms.ComboBox();
            this.tbSubtitle = new System.Windows.Forms.TextBox();
            this.btFindPhoto = new System.Windows.Forms.Button();
            this.tbPhoto = new System.Windows.Forms.TextBox();
            this.btAddPhoto = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.Wspomagacz = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cbAlignmentResetType = new System.Windows.Forms.ComboBox();
            this.labelAlignmentPlace = new System.Windows.Forms.Label();
            this.tbAlignmentPlace = new System.Windows.Forms.TextBox();
            this.btRemoveAlignment = new System.Windows.Forms.Button();
            this.tbLog = new System.Windows.Forms.TextBox();
            this.btAlignment = new System.Windows.Forms.Button();
            this.btRepairRanks = new System.Windows.Forms.Button();
            this.btChangeDraw = new System.Windows.Forms.Button();
            this.cbSystem = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Ranking = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.tbLogRank = new System.Windows.Forms.TextBox();
            this.btHHtoFile = new System.Windows.Forms.Button();
            this.btRoundsToFile = new System.Windows.Forms.Button();
            this.btResultsToFile = new System.Windows.Forms.Button();
            this.btRankToFile = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.cbRankingType = new System.Windows.Forms.ComboBox();
            this.btRankComment = new System.Windows.Forms.Button();
            this.dtpRankDate = new System.Windows.Forms.DateTimePicker();
            this.btRanking = new System.Windows.Forms.Button();
            this.pbRankings = new System.Windows.Forms.ProgressBar();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PucharPolski = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.btMakeGroups = new System.Windows.Forms.Button();
            this.tbLogPP = new System.Windows.Forms.TextBox();
            this.labelRound = new System.Windows.Forms.Label();
            this.labelTour = new System.Windows.Forms.Label();
            this.cbTours = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panelWait = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.toolTipGarrivik = new System.Windows.Forms.ToolTip(this.components);
            this.btLinkAdmin = new System.Windows.Forms.Button();
            this.btLinkGarrivik = new System.Windows.Forms.Button();
            this.panelStart = new System.Windows.Forms.Panel();
            this.cbTransmissionOff = new System.Windows.Forms.CheckBox();
            this.btStart = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panelLive = new System.Windows.Forms.Panel();
            this.panelTransmission.SuspendLayout();
            this.tabTransmission.SuspendLayout();
            this.Transmisja.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.Komentarze.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelEditComment.SuspendLayout();
            this.panelAddComment.SuspendLayout();
            this.panel5.SuspendLayout();
            this.Zdjecia.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.Wspomagacz.SuspendLayout();
            this.panel6.SuspendLayout();
            this.Ranking.SuspendLayout();
            this.panel4.SuspendLayout();
            this.PucharPolski.SuspendLayout();
            this.panelWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelStart.SuspendLayout();
            this.panelLive.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Identyfikator GARRIVIK:";
            // 
            // tbTourId
            // 
            this.tbTourId.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTourId.Location = new System.Drawing.Point(12, 145);
            this.tbTourId.Name = "tbTourId";
            this.tbTourId.Size = new System.Drawing.Size(100, 23);
            this.tbTourId.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(118, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Hasło transmisji:";
            // 
            // tbPassword
            // 
            this.tbPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPassword.Location = new System.Drawing.Point(120, 145);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(100, 23);
            this.tbPassword.TabIndex = 9;
            // 
            // panelTransmission
            // 
            this.panelTransmission.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTransmission.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelTransmission.Controls.Add(this.tabTransmission);
            this.panelTransmission.Location = new System.Drawing.Point(3, 80);
            this.panelTransmission.Name = "panelTransmission";
            this.panelTransmission.Size = new System.Drawing.Size(897, 466);
            this.panelTransmission.TabIndex = 11;
            // 
            // tabTransmission
            // 
            this.tabTransmission.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabTransmission.Controls.Add(this.Transmisja);
            this.tabTransmission.Controls.Add(this.Komentarze);
            this.tabTransmission.Controls.Add(this.Zdjecia);
            this.tabTransmission.Controls.Add(this.Wspomagacz);
            this.tabTransmission.Controls.Add(this.Ranking);
            this.tabTransmission.Controls.Add(this.PucharPolski);
            this.tabTransmission.Location = new System.Drawing.Point(3, 6);
            this.tabTransmission.Name = "tabTransmission";
            this.tabTransmission.SelectedIndex = 0;
            this.tabTransmission.Size = new System.Drawing.Size(891, 460);
            this.tabTransmission.TabIndex = 12;
            // 
            // Transmisja
            // 
            this.Transmisja.AutoScroll = true;
            this.Transmisja.AutoScrollMargin = new System.Drawing.Size(10, 0);
            this.Transmisja.Controls.Add(this.panel1);
            this.Transmisja.Location = new System.Drawing.Point(4, 22);
            this.Transmisja.Name = "Transmisja";
            this.Transmisja.Padding = new System.Windows.Forms.Padding(3);
            this.Transmisja.Size = new System.Drawing.Size(883, 434);
            this.Transmisja.TabIndex = 0;
            this.Transmisja.Text = "Transmisja";
            this.Transmisja.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cbProgramOnly);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.btTransmite);
            this.panel1.Controls.Add(this.btBreak);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(877, 428);
            this.panel1.TabIndex = 16;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.18576F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.81424F));
            this.tableLayoutPanel1.Controls.Add(this.lbResult, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbClassification, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbDrawValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbLastUpdateValue, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbResultValue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbClassificationValue, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbDraw, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbLastUpdate, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 92);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(649, 176);
            this.tableLayoutPanel1.TabIndex = 42;
            // 
            // lbResult
            // 
            this.lbResult.AutoSize = true;
            this.lbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbResult.Location = new System.Drawing.Point(6, 54);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(507, 48);
            this.lbResult.TabIndex = 22;
            this.lbResult.Text = "Wyniki:";
            this.lbResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbClassification
            // 
            this.lbClassification.AutoSize = true;
            this.lbClassification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbClassification.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbClassification.Location = new System.Drawing.Point(6, 105);
            this.lbClassification.Name = "lbClassification";
            this.lbClassification.Size = new System.Drawing.Size(507, 48);
            this.lbClassification.TabIndex = 23;
            this.lbClassification.Text = "Klasyfikacja:";
            this.lbClassification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDrawValue
            // 
            this.lbDrawValue.AutoSize = true;
            this.lbDrawValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDrawValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDrawValue.Location = new System.Drawing.Point(522, 3);
            this.lbDrawValue.Name = "lbDrawValue";
            this.lbDrawValue.Size = new System.Drawing.Size(121, 48);
            this.lbDrawValue.TabIndex = 24;
            this.lbDrawValue.Text = "0";
            this.lbDrawValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLastUpdateValue
            // 
            this.lbLastUpdateValue.AutoSize = true;
            this.lbLastUpdateValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLastUpdateValue.Location = new System.Drawing.Point(522, 156);
            this.lbLastUpdateValue.Name = "lbLastUpdateValue";
            this.lbLastUpdateValue.Size = new System.Drawing.Size(121, 17);
            this.lbLastUpdateValue.TabIndex = 28;
            this.lbLastUpdateValue.Text = "brak";
            this.lbLastUpdateValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbResultValue
            // 
            this.lbResultValue.AutoSize = true;
            this.lbResultValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbResultValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbResultValue.Location = new System.Drawing.Point(522, 54);
            this.lbResultValue.Name = "lbResultValue";
            this.lbResultValue.Size = new System.Drawing.Size(121, 48);
            this.lbResultValue.TabIndex = 25;
            this.lbResultValue.Text = "0";
            this.lbResultValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbClassificationValue
            // 
            this.lbClassificationValue.AutoSize = true;
            this.lbClassificationValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbClassificationValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbClassificationValue.Location = new System.Drawing.Point(522, 105);
            this.lbClassificationValue.Name = "lbClassificationValue";
            this.lbClassificationValue.Size = new System.Drawing.Size(121, 48);
            this.lbClassificationValue.TabIndex = 26;
            this.lbClassificationValue.Text = "0";
            this.lbClassificationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDraw
            // 
            this.lbDraw.AutoSize = true;
            this.lbDraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDraw.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDraw.Location = new System.Drawing.Point(6, 3);
            this.lbDraw.Name = "lbDraw";
            this.lbDraw.Size = new System.Drawing.Size(507, 48);
            this.lbDraw.TabIndex = 21;
            this.lbDraw.Text = "Rozstawienie:";
            this.lbDraw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLastUpdate
            // 
            this.lbLastUpdate.AutoSize = true;
            this.lbLastUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLastUpdate.Location = new System.Drawing.Point(6, 156);
            this.lbLastUpdate.Name = "lbLastUpdate";
            this.lbLastUpdate.Size = new System.Drawing.Size(507, 17);
            this.lbLastUpdate.TabIndex = 27;
            this.lbLastUpdate.Text = "Ostatnia aktualizacja:";
            this.lbLastUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(4, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(160, 20);
            this.label22.TabIndex = 41;
            this.label22.Text = "Transmisja turnieju";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.DarkGray;
            this.label4.Location = new System.Drawing.Point(4, 637);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Nie załadowano";
            // 
            // cbProgramOnly
            // 
            this.cbProgramOnly.AutoSize = true;
            this.cbProgramOnly.Location = new System.Drawing.Point(8, 68);
            this.cbProgramOnly.Name = "cbProgramOnly";
            this.cbProgramOnly.Size = new System.Drawing.Size(358, 17);
            this.cbProgramOnly.TabIndex = 29;
            this.cbProgramOnly.Text = "Załaduj na stronę dopiero po zmianie rozstawienia przez Wspomagacz";
            this.cbProgramOnly.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Orange;
            this.label14.Location = new System.Drawing.Point(76, 408);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 20;
            this.label14.Text = "Na żywo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(127, 408);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Błąd";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.LimeGreen;
            this.label5.Location = new System.Drawing.Point(6, 408);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Załadowano";
            // 
            // btTransmite
            // 
            this.btTransmite.Location = new System.Drawing.Point(8, 40);
            this.btTransmite.Name = "btTransmite";
            this.btTransmite.Size = new System.Drawing.Size(110, 23);
            this.btTransmite.TabIndex = 9;
            this.btTransmite.Text = "Transmituj";
            this.btTransmite.UseVisualStyleBackColor = true;
            this.btTransmite.Click += new System.EventHandler(this.btTransmite_Click);
            // 
            // btBreak
            // 
            this.btBreak.Location = new System.Drawing.Point(123, 40);
            this.btBreak.Name = "btBreak";
            this.btBreak.Size = new System.Drawing.Size(110, 23);
            this.btBreak.TabIndex = 10;
            this.btBreak.Text = "Przerwij transmisję";
            this.btBreak.UseVisualStyleBackColor = true;
            this.btBreak.Click += new System.EventHandler(this.btBreak_Click);
            // 
            // Komentarze
            // 
            this.Komentarze.Controls.Add(this.panel2);
            this.Komentarze.Location = new System.Drawing.Point(4, 22);
            this.Komentarze.Name = "Komentarze";
            this.Komentarze.Padding = new System.Windows.Forms.Padding(3);
            this.Komentarze.Size = new System.Drawing.Size(883, 434);
            this.Komentarze.TabIndex = 1;
            this.Komentarze.Text = "Komentarze";
            this.Komentarze.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.panelEditComment);
            this.panel2.Controls.Add(this.panelAddComment);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.cbRounds);
            this.panel2.Controls.Add(this.tbComment);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(877, 428);
            this.panel2.TabIndex = 24;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(3, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(195, 20);
            this.label24.TabIndex = 41;
            this.label24.Text = "Dodawanie komentarzy";
            // 
            // panelEditComment
            // 
            this.panelEditComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEditComment.Controls.Add(this.btSetComment);
            this.panelEditComment.Location = new System.Drawing.Point(0, 372);
            this.panelEditComment.Name = "panelEditComment";
            this.panelEditComment.Size = new System.Drawing.Size(874, 29);
            this.panelEditComment.TabIndex = 26;
            this.panelEditComment.Visible = false;
            // 
            // btSetComment
            // 
            this.btSetComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSetComment.Location = new System.Drawing.Point(762, 0);
            this.btSetComment.Name = "btSetComment";
            this.btSetComment.Size = new System.Drawing.Size(106, 23);
            this.btSetComment.TabIndex = 1;
            this.btSetComment.Text = "Zapisz komentarz";
            this.btSetComment.UseVisualStyleBackColor = true;
            this.btSetComment.Click += new System.EventHandler(this.btSetComment_Click);
            // 
            // panelAddComment
            // 
            this.panelAddComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAddComment.Controls.Add(this.rbEnd);
            this.panelAddComment.Controls.Add(this.cbHour);
            this.panelAddComment.Controls.Add(this.btAddComment);
            this.panelAddComment.Controls.Add(this.rbStart);
            this.panelAddComment.Location = new System.Drawing.Point(0, 337);
            this.panelAddComment.Name = "panelAddComment";
            this.panelAddComment.Size = new System.Drawing.Size(874, 29);
            this.panelAddComment.TabIndex = 25;
            // 
            // rbEnd
            // 
            this.rbEnd.AutoSize = true;
            this.rbEnd.Checked = true;
            this.rbEnd.Location = new System.Drawing.Point(124, 3);
            this.rbEnd.Name = "rbEnd";
            this.rbEnd.Size = new System.Drawing.Size(108, 17);
            this.rbEnd.TabIndex = 20;
            this.rbEnd.TabStop = true;
            this.rbEnd.Text = "Wstaw na koniec";
            this.rbEnd.UseVisualStyleBackColor = true;
            // 
            // cbHour
            // 
            this.cbHour.AutoSize = true;
            this.cbHour.Location = new System.Drawing.Point(238, 4);
            this.cbHour.Name = "cbHour";
            this.cbHour.Size = new System.Drawing.Size(143, 17);
            this.cbHour.TabIndex = 19;
            this.cbHour.Text = "Wstaw aktualną godzinę";
            this.cbHour.UseVisualStyleBackColor = true;
            // 
            // btAddComment
            // 
            this.btAddComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAddComment.Location = new System.Drawing.Point(762, 0);
            this.btAddComment.Name = "btAddComment";
            this.btAddComment.Size = new System.Drawing.Size(106, 23);
            this.btAddComment.TabIndex = 18;
            this.btAddComment.Text = "Dodaj komentarz";
            this.btAddComment.UseVisualStyleBackColor = true;
            this.btAddComment.Click += new System.EventHandler(this.btAddComment_Click);
            // 
            // rbStart
            // 
            this.rbStart.AutoSize = true;
            this.rbStart.Location = new System.Drawing.Point(3, 3);
            this.rbStart.Name = "rbStart";
            this.rbStart.Size = new System.Drawing.Size(120, 17);
            this.rbStart.TabIndex = 21;
            this.rbStart.Text = "Wstaw na początek";
            this.rbStart.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rbEditComment);
            this.panel5.Controls.Add(this.rbAddComment);
            this.panel5.Location = new System.Drawing.Point(152, 54);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(145, 21);
            this.panel5.TabIndex = 24;
            // 
            // rbEditComment
            // 
            this.rbEditComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbEditComment.AutoSize = true;
            this.rbEditComment.Checked = true;
            this.rbEditComment.Location = new System.Drawing.Point(3, 4);
            this.rbEditComment.Name = "rbEditComment";
            this.rbEditComment.Size = new System.Drawing.Size(57, 17);
            this.rbEditComment.TabIndex = 1;
            this.rbEditComment.TabStop = true;
            this.rbEditComment.Text = "Edycja";
            this.rbEditComment.UseVisualStyleBackColor = true;
            this.rbEditComment.CheckedChanged += new System.EventHandler(this.rbEditComment_CheckedChanged);
            // 
            // rbAddComment
            // 
            this.rbAddComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAddComment.AutoSize = true;
            this.rbAddComment.Location = new System.Drawing.Point(66, 4);
            this.rbAddComment.Name = "rbAddComment";
            this.rbAddComment.Size = new System.Drawing.Size(79, 17);
            this.rbAddComment.TabIndex = 0;
            this.rbAddComment.Text = "Dodawanie";
            this.rbAddComment.UseVisualStyleBackColor = true;
            this.rbAddComment.CheckedChanged += new System.EventHandler(this.rbAddComment_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Aktualna runda:";
            // 
            // cbRounds
            // 
            this.cbRounds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRounds.FormattingEnabled = true;
            this.cbRounds.Location = new System.Drawing.Point(3, 54);
            this.cbRounds.Name = "cbRounds";
            this.cbRounds.Size = new System.Drawing.Size(143, 21);
            this.cbRounds.TabIndex = 22;
            this.cbRounds.SelectedValueChanged += new System.EventHandler(this.cbRounds_SelectedValueChanged);
            // 
            // tbComment
            // 
            this.tbComment.AcceptsReturn = true;
            this.tbComment.AcceptsTab = true;
            this.tbComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbComment.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbComment.Location = new System.Drawing.Point(3, 94);
            this.tbComment.Multiline = true;
            this.tbComment.Name = "tbComment";
            this.tbComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbComment.Size = new System.Drawing.Size(871, 237);
            this.tbComment.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Komentarz:";
            // 
            // Zdjecia
            // 
            this.Zdjecia.Controls.Add(this.panel3);
            this.Zdjecia.Location = new System.Drawing.Point(4, 22);
            this.Zdjecia.Name = "Zdjecia";
            this.Zdjecia.Padding = new System.Windows.Forms.Padding(3);
            this.Zdjecia.Size = new System.Drawing.Size(883, 434);
            this.Zdjecia.TabIndex = 2;
            this.Zdjecia.Text = "Zdjęcia";
            this.Zdjecia.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.btRotate);
            this.panel3.Controls.Add(this.lbPreview);
            this.panel3.Controls.Add(this.pbPreview);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.cbRoundsPhoto);
            this.panel3.Controls.Add(this.tbSubtitle);
            this.panel3.Controls.Add(this.btFindPhoto);
            this.panel3.Controls.Add(this.tbPhoto);
            this.panel3.Controls.Add(this.btAddPhoto);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(877, 428);
            this.panel3.TabIndex = 32;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(3, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(145, 20);
            this.label23.TabIndex = 41;
            this.label23.Text = "Dodawanie zdjęć";
            // 
            // btRotate
            // 
            this.btRotate.Image = global::Wspomagacz2.Properties.Resources.refresh21;
            this.btRotate.Location = new System.Drawing.Point(265, 182);
            this.btRotate.Name = "btRotate";
            this.btRotate.Size = new System.Drawing.Size(37, 39);
            this.btRotate.TabIndex = 34;
            this.btRotate.UseVisualStyleBackColor = true;
            this.btRotate.Click += new System.EventHandler(this.BtRotate_Click);
            // 
            // lbPreview
            // 
            this.lbPreview.AutoSize = true;
            this.lbPreview.Location = new System.Drawing.Point(7, 165);
            this.lbPreview.Name = "lbPreview";
            this.lbPreview.Size = new System.Drawing.Size(49, 13);
            this.lbPreview.TabIndex = 33;
            this.lbPreview.Text = "Podgląd:";
            // 
            // pbPreview
            // 
            this.pbPreview.Location = new System.Drawing.Point(3, 182);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(256, 245);
            this.pbPreview.TabIndex = 32;
            this.pbPreview.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 31;
            this.label11.Text = "Aktualna runda:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Podpis:";
            // 
            // cbRoundsPhoto
            // 
            this.cbRoundsPhoto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoundsPhoto.FormattingEnabled = true;
            this.cbRoundsPhoto.Location = new System.Drawing.Point(7, 47);
            this.cbRoundsPhoto.Name = "cbRoundsPhoto";
            this.cbRoundsPhoto.Size = new System.Drawing.Size(143, 21);
            this.cbRoundsPhoto.TabIndex = 30;
            // 
            // tbSubtitle
            // 
            this.tbSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSubtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSubtitle.Location = new System.Drawing.Point(6, 129);
            this.tbSubtitle.Name = "tbSubtitle";
            this.tbSubtitle.Size = new System.Drawing.Size(863, 23);
            this.tbSubtitle.TabIndex = 28;
            // 
            // btFindPhoto
            // 
            this.btFindPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFindPhoto.Location = new System.Drawing.Point(798, 87);
            this.btFindPhoto.Name = "btFindPhoto";
            this.btFindPhoto.Size = new System.Drawing.Size(75, 23);
            this.btFindPhoto.TabIndex = 26;
            this.btFindPhoto.Text = "Wybierz";
            this.btFindPhoto.UseVisualStyleBackColor = true;
            this.btFindPhoto.Click += new System.EventHandler(this.btFindPhoto_Click);
            // 
            // tbPhoto
            // 
            this.tbPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPhoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPhoto.Location = new System.Drawing.Point(7, 87);
            this.tbPhoto.Name = "tbPhoto";
            this.tbPhoto.ReadOnly = true;
            this.tbPhoto.Size = new System.Drawing.Size(784, 23);
            this.tbPhoto.TabIndex = 24;
            // 
            // btAddPhoto
            // 
            this.btAddPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAddPhoto.Location = new System.Drawing.Point(770, 158);
            this.btAddPhoto.Name = "btAddPhoto";
            this.btAddPhoto.Size = new System.Drawing.Size(99, 23);
            this.btAddPhoto.TabIndex = 29;
            this.btAddPhoto.Text = "Dodaj zdjęcie";
            this.btAddPhoto.UseVisualStyleBackColor = true;
            this.btAddPhoto.Click += new System.EventHandler(this.btAddPhoto_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Zdjęcie:";
            // 
            // Wspomagacz
            // 
            this.Wspomagacz.Controls.Add(this.panel6);
            this.Wspomagacz.Location = new System.Drawing.Point(4, 22);
            this.Wspomagacz.Name = "Wspomagacz";
            this.Wspomagacz.Size = new System.Drawing.Size(883, 434);
            this.Wspomagacz.TabIndex = 3;
            this.Wspomagacz.Text = "Wspomagacz";
            this.Wspomagacz.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label25);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.cbAlignmentResetType);
            this.panel6.Controls.Add(this.labelAlignmentPlace);
            this.panel6.Controls.Add(this.tbAlignmentPlace);
            this.panel6.Controls.Add(this.btRemoveAlignment);
            this.panel6.Controls.Add(this.tbLog);
            this.panel6.Controls.Add(this.btAlignment);
            this.panel6.Controls.Add(this.btRepairRanks);
            this.panel6.Controls.Add(this.btChangeDraw);
            this.panel6.Controls.Add(this.cbSystem);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(883, 434);
            this.panel6.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(2, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(193, 20);
            this.label25.TabIndex = 41;
            this.label25.Text = "Wspomagacz sędziego";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 390);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(108, 13);
            this.label21.TabIndex = 28;
            this.label21.Text = "Usuwanie wyrównań:";
            // 
            // cbAlignmentResetType
            // 
            this.cbAlignmentResetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAlignmentResetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlignmentResetType.FormattingEnabled = true;
            this.cbAlignmentResetType.Items.AddRange(new object[] {
            "Do granicy 2 DP/400 MP",
            "Wszystkie",
            "Wszystkie i przywróć nieaktywnych"});
            this.cbAlignmentResetType.Location = new System.Drawing.Point(5, 403);
            this.cbAlignmentResetType.Name = "cbAlignmentResetType";
            this.cbAlignmentResetType.Size = new System.Drawing.Size(205, 21);
            this.cbAlignmentResetType.TabIndex = 27;
            this.cbAlignmentResetType.SelectedIndexChanged += new System.EventHandler(this.cbAlignmentResetType_SelectedIndexChanged);
            // 
            // labelAlignmentPlace
            // 
            this.labelAlignmentPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAlignmentPlace.AutoSize = true;
            this.labelAlignmentPlace.Location = new System.Drawing.Point(215, 390);
            this.labelAlignmentPlace.Name = "labelAlignmentPlace";
            this.labelAlignmentPlace.Size = new System.Drawing.Size(145, 13);
            this.labelAlignmentPlace.TabIndex = 26;
            this.labelAlignmentPlace.Text = "Miejsce podium/premiowane:";
            // 
            // tbAlignmentPlace
            // 
            this.tbAlignmentPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbAlignmentPlace.Location = new System.Drawing.Point(216, 403);
            this.tbAlignmentPlace.Name = "tbAlignmentPlace";
            this.tbAlignmentPlace.Size = new System.Drawing.Size(205, 20);
            this.tbAlignmentPlace.TabIndex = 25;
            this.tbAlignmentPlace.Text = "3";
            // 
            // btRemoveAlignment
            // 
            this.btRemoveAlignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btRemoveAlignment.Location = new System.Drawing.Point(426, 400);
            this.btRemoveAlignment.Name = "btRemoveAlignment";
            this.btRemoveAlignment.Size = new System.Drawing.Size(204, 23);
            this.btRemoveAlignment.TabIndex = 24;
            this.btRemoveAlignment.Text = "Usuń wyrównania";
            this.btRemoveAlignment.UseVisualStyleBackColor = true;
            this.btRemoveAlignment.Click += new System.EventHandler(this.btRemoveAlignment_Click);
            // 
            // tbLog
            // 
            this.tbLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLog.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLog.Location = new System.Drawing.Point(5, 67);
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.ReadOnly = true;
            this.tbLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLog.Size = new System.Drawing.Size(875, 282);
            this.tbLog.TabIndex = 10;
            // 
            // btAlignment
            // 
            this.btAlignment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAlignment.Location = new System.Drawing.Point(216, 364);
            this.btAlignment.Name = "btAlignment";
            this.btAlignment.Size = new System.Drawing.Size(204, 23);
            this.btAlignment.TabIndex = 9;
            this.btAlignment.Text = "Dodaj wyrównania";
            this.btAlignment.UseVisualStyleBackColor = true;
            this.btAlignment.Click += new System.EventHandler(this.BtAlignment_Click);
            // 
            // btRepairRanks
            // 
            this.btRepairRanks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btRepairRanks.Location = new System.Drawing.Point(5, 364);
            this.btRepairRanks.Name = "btRepairRanks";
            this.btRepairRanks.Size = new System.Drawing.Size(204, 23);
            this.btRepairRanks.TabIndex = 8;
            this.btRepairRanks.Text = "Popraw rankingi turniejowe";
            this.btRepairRanks.UseVisualStyleBackColor = true;
            this.btRepairRanks.Click += new System.EventHandler(this.BtRepairRanks_Click);
            // 
            // btChangeDraw
            // 
            this.btChangeDraw.Location = new System.Drawing.Point(184, 37);
            this.btChangeDraw.Name = "btChangeDraw";
            this.btChangeDraw.Size = new System.Drawing.Size(174, 23);
            this.btChangeDraw.TabIndex = 4;
            this.btChangeDraw.Text = "Zmień rozstawienie";
            this.btChangeDraw.UseVisualStyleBackColor = true;
            this.btChangeDraw.Click += new System.EventHandler(this.btChangeDraw_Click);
            // 
            // cbSystem
            // 
            this.cbSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSystem.FormattingEnabled = true;
            this.cbSystem.Items.AddRange(new object[] {
            "Szwajcar",
            "Połówkowy",
            "Dubov",
            "Duńczyk"});
            this.cbSystem.Location = new System.Drawing.Point(5, 37);
            this.cbSystem.Name = "cbSystem";
            this.cbSystem.Size = new System.Drawing.Size(174, 23);
            this.cbSystem.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "System rozgrywek:";
            // 
            // Ranking
            // 
            this.Ranking.Controls.Add(this.panel4);
            this.Ranking.Location = new System.Drawing.Point(4, 22);
            this.Ranking.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Ranking.Name = "Ranking";
            this.Ranking.Size = new System.Drawing.Size(883, 434);
            this.Ranking.TabIndex = 4;
            this.Ranking.Text = "Ranking";
            this.Ranking.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.tbLogRank);
            this.panel4.Controls.Add(this.btHHtoFile);
            this.panel4.Controls.Add(this.btRoundsToFile);
            this.panel4.Controls.Add(this.btResultsToFile);
            this.panel4.Controls.Add(this.btRankToFile);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.cbRankingType);
            this.panel4.Controls.Add(this.btRankComment);
            this.panel4.Controls.Add(this.dtpRankDate);
            this.panel4.Controls.Add(this.btRanking);
            this.panel4.Controls.Add(this.pbRankings);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(883, 434);
            this.panel4.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 382);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 13);
            this.label20.TabIndex = 46;
            this.label20.Text = "Zapis do pliku:";
            // 
            // tbLogRank
            // 
            this.tbLogRank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLogRank.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLogRank.Location = new System.Drawing.Point(5, 83);
            this.tbLogRank.Multiline = true;
            this.tbLogRank.Name = "tbLogRank";
            this.tbLogRank.ReadOnly = true;
            this.tbLogRank.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLogRank.Size = new System.Drawing.Size(868, 290);
            this.tbLogRank.TabIndex = 45;
            // 
            // btHHtoFile
            // 
            this.btHHtoFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btHHtoFile.Location = new System.Drawing.Point(246, 377);
            this.btHHtoFile.Name = "btHHtoFile";
            this.btHHtoFile.Size = new System.Drawing.Size(73, 23);
            this.btHHtoFile.TabIndex = 44;
            this.btHHtoFile.Text = "HH";
            this.btHHtoFile.UseVisualStyleBackColor = true;
            this.btHHtoFile.Click += new System.EventHandler(this.btHHtoFile_Click);
            // 
            // btRoundsToFile
            // 
            this.btRoundsToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btRoundsToFile.Location = new System.Drawing.Point(167, 377);
            this.btRoundsToFile.Name = "btRoundsToFile";
            this.btRoundsToFile.Size = new System.Drawing.Size(73, 23);
            this.btRoundsToFile.TabIndex = 43;
            this.btRoundsToFile.Text = "Rundy";
            this.btRoundsToFile.UseVisualStyleBackColor = true;
            this.btRoundsToFile.Click += new System.EventHandler(this.btRoundsToFile_Click);
            // 
            // btResultsToFile
            // 
            this.btResultsToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btResultsToFile.Location = new System.Drawing.Point(88, 377);
            this.btResultsToFile.Name = "btResultsToFile";
            this.btResultsToFile.Size = new System.Drawing.Size(73, 23);
            this.btResultsToFile.TabIndex = 42;
            this.btResultsToFile.Text = "Wyniki";
            this.btResultsToFile.UseVisualStyleBackColor = true;
            this.btResultsToFile.Click += new System.EventHandler(this.btResultsToFile_Click);
            // 
            // btRankToFile
            // 
            this.btRankToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btRankToFile.Location = new System.Drawing.Point(325, 377);
            this.btRankToFile.Name = "btRankToFile";
            this.btRankToFile.Size = new System.Drawing.Size(73, 23);
            this.btRankToFile.TabIndex = 41;
            this.btRankToFile.Text = "Ranking";
            this.btRankToFile.UseVisualStyleBackColor = true;
            this.btRankToFile.Click += new System.EventHandler(this.btRankToFile_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(2, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(269, 20);
            this.label19.TabIndex = 40;
            this.label19.Text = "Przeliczanie rankingu po turnieju";
            // 
            // cbRankingType
            // 
            this.cbRankingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRankingType.FormattingEnabled = true;
            this.cbRankingType.Items.AddRange(new object[] {
            "Wszystko",
            "Tylko ranking",
            "Tylko rankingi turniejowe"});
            this.cbRankingType.Location = new System.Drawing.Point(213, 56);
            this.cbRankingType.Name = "cbRankingType";
            this.cbRankingType.Size = new System.Drawing.Size(202, 21);
            this.cbRankingType.TabIndex = 38;
            // 
            // btRankComment
            // 
            this.btRankComment.Location = new System.Drawing.Point(627, 54);
            this.btRankComment.Name = "btRankComment";
            this.btRankComment.Size = new System.Drawing.Size(201, 23);
            this.btRankComment.TabIndex = 37;
            this.btRankComment.Text = "Dopisz do komentarza ostatniej rundy";
            this.btRankComment.UseVisualStyleBackColor = true;
            this.btRankComment.Click += new System.EventHandler(this.btRankComment_Click);
            // 
            // dtpRankDate
            // 
            this.dtpRankDate.Location = new System.Drawing.Point(5, 57);
            this.dtpRankDate.Name = "dtpRankDate";
            this.dtpRankDate.Size = new System.Drawing.Size(203, 20);
            this.dtpRankDate.TabIndex = 35;
            // 
            // btRanking
            // 
            this.btRanking.Location = new System.Drawing.Point(420, 54);
            this.btRanking.Name = "btRanking";
            this.btRanking.Size = new System.Drawing.Size(201, 23);
            this.btRanking.TabIndex = 34;
            this.btRanking.Text = "Przelicz ranking";
            this.btRanking.UseVisualStyleBackColor = true;
            this.btRanking.Click += new System.EventHandler(this.btRanking_Click);
            // 
            // pbRankings
            // 
            this.pbRankings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRankings.Location = new System.Drawing.Point(5, 403);
            this.pbRankings.Name = "pbRankings";
            this.pbRankings.Size = new System.Drawing.Size(867, 23);
            this.pbRankings.TabIndex = 33;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(210, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 13);
            this.label18.TabIndex = 39;
            this.label18.Text = "Do przeliczenia:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Data rankingu:";
            // 
            // PucharPolski
            // 
            this.PucharPolski.Controls.Add(this.label26);
            this.PucharPolski.Controls.Add(this.btMakeGroups);
            this.PucharPolski.Controls.Add(this.tbLogPP);
            this.PucharPolski.Location = new System.Drawing.Point(4, 22);
            this.PucharPolski.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PucharPolski.Name = "PucharPolski";
            this.PucharPolski.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PucharPolski.Size = new System.Drawing.Size(883, 434);
            this.PucharPolski.TabIndex = 5;
            this.PucharPolski.Text = "Puchar Polski";
            this.PucharPolski.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(8, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(117, 20);
            this.label26.TabIndex = 48;
            this.label26.Text = "Puchar Polski";
            // 
            // btMakeGroups
            // 
            this.btMakeGroups.Location = new System.Drawing.Point(8, 47);
            this.btMakeGroups.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btMakeGroups.Name = "btMakeGroups";
            this.btMakeGroups.Size = new System.Drawing.Size(94, 20);
            this.btMakeGroups.TabIndex = 47;
            this.btMakeGroups.Text = "Podziel na grupy";
            this.btMakeGroups.UseVisualStyleBackColor = true;
            this.btMakeGroups.Click += new System.EventHandler(this.btMakeGroups_Click);
            // 
            // tbLogPP
            // 
            this.tbLogPP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLogPP.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLogPP.Location = new System.Drawing.Point(8, 72);
            this.tbLogPP.Multiline = true;
            this.tbLogPP.Name = "tbLogPP";
            this.tbLogPP.ReadOnly = true;
            this.tbLogPP.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLogPP.Size = new System.Drawing.Size(870, 292);
            this.tbLogPP.TabIndex = 46;
            // 
            // labelRound
            // 
            this.labelRound.AutoSize = true;
            this.labelRound.Location = new System.Drawing.Point(12, 32);
            this.labelRound.Name = "labelRound";
            this.labelRound.Size = new System.Drawing.Size(39, 13);
            this.labelRound.TabIndex = 2;
            this.labelRound.Text = "Runda";
            // 
            // labelTour
            // 
            this.labelTour.AutoSize = true;
            this.labelTour.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTour.Location = new System.Drawing.Point(7, 7);
            this.labelTour.Name = "labelTour";
            this.labelTour.Size = new System.Drawing.Size(154, 25);
            this.labelTour.TabIndex = 1;
            this.labelTour.Text = "Nazwa turnieju";
            // 
            // cbTours
            // 
            this.cbTours.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTours.FormattingEnabled = true;
            this.cbTours.Location = new System.Drawing.Point(12, 95);
            this.cbTours.Name = "cbTours";
            this.cbTours.Size = new System.Drawing.Size(876, 21);
            this.cbTours.TabIndex = 18;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "Turniej w bazie:";
            this.label13.UseWaitCursor = true;
            // 
            // panelWait
            // 
            this.panelWait.BackColor = System.Drawing.Color.White;
            this.panelWait.Controls.Add(this.pictureBox1);
            this.panelWait.Controls.Add(this.label12);
            this.panelWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWait.Location = new System.Drawing.Point(0, 0);
            this.panelWait.Name = "panelWait";
            this.panelWait.Size = new System.Drawing.Size(903, 558);
            this.panelWait.TabIndex = 12;
            this.panelWait.UseWaitCursor = true;
            this.panelWait.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(328, 143);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(287, 248);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.UseWaitCursor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(377, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(203, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Proszę czekać na zakończenie transmisji.";
            this.label12.UseWaitCursor = true;
            // 
            // btLinkAdmin
            // 
            this.btLinkAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLinkAdmin.Image = ((System.Drawing.Image)(resources.GetObject("btLinkAdmin.Image")));
            this.btLinkAdmin.Location = new System.Drawing.Point(863, 12);
            this.btLinkAdmin.Name = "btLinkAdmin";
            this.btLinkAdmin.Size = new System.Drawing.Size(37, 39);
            this.btLinkAdmin.TabIndex = 3;
            this.toolTipGarrivik.SetToolTip(this.btLinkAdmin, "Strona administracji LIVE");
            this.btLinkAdmin.UseVisualStyleBackColor = true;
            this.btLinkAdmin.Click += new System.EventHandler(this.btLinkAdmin_Click);
            // 
            // btLinkGarrivik
            // 
            this.btLinkGarrivik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLinkGarrivik.Image = ((System.Drawing.Image)(resources.GetObject("btLinkGarrivik.Image")));
            this.btLinkGarrivik.Location = new System.Drawing.Point(820, 12);
            this.btLinkGarrivik.Name = "btLinkGarrivik";
            this.btLinkGarrivik.Size = new System.Drawing.Size(37, 39);
            this.btLinkGarrivik.TabIndex = 2;
            this.toolTipGarrivik.SetToolTip(this.btLinkGarrivik, "Relacja na stronie GARRIVIK");
            this.btLinkGarrivik.UseVisualStyleBackColor = true;
            this.btLinkGarrivik.Click += new System.EventHandler(this.btLinkGarrivik_Click);
            // 
            // panelStart
            // 
            this.panelStart.Controls.Add(this.cbTransmissionOff);
            this.panelStart.Controls.Add(this.btStart);
            this.panelStart.Controls.Add(this.label16);
            this.panelStart.Controls.Add(this.label15);
            this.panelStart.Controls.Add(this.cbTours);
            this.panelStart.Controls.Add(this.label13);
            this.panelStart.Controls.Add(this.tbTourId);
            this.panelStart.Controls.Add(this.label2);
            this.panelStart.Controls.Add(this.label3);
            this.panelStart.Controls.Add(this.tbPassword);
            this.panelStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStart.Location = new System.Drawing.Point(0, 0);
            this.panelStart.Name = "panelStart";
            this.panelStart.Size = new System.Drawing.Size(903, 558);
            this.panelStart.TabIndex = 19;
            // 
            // cbTransmissionOff
            // 
            this.cbTransmissionOff.AutoSize = true;
            this.cbTransmissionOff.Location = new System.Drawing.Point(225, 145);
            this.cbTransmissionOff.Name = "cbTransmissionOff";
            this.cbTransmissionOff.Size = new System.Drawing.Size(112, 17);
            this.cbTransmissionOff.TabIndex = 22;
            this.cbTransmissionOff.Text = "Wyłącz transmisję";
            this.cbTransmissionOff.UseVisualStyleBackColor = true;
            this.cbTransmissionOff.CheckedChanged += new System.EventHandler(this.cbTransmissionOff_CheckedChanged);
            // 
            // btStart
            // 
            this.btStart.Location = new System.Drawing.Point(12, 172);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(99, 23);
            this.btStart.TabIndex = 21;
            this.btStart.Text = "Start";
            this.btStart.UseVisualStyleBackColor = true;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 13);
            this.label16.TabIndex = 20;
            this.label16.Text = "Autor: Jan Nowak";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(6, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(223, 31);
            this.label15.TabIndex = 19;
            this.label15.Text = "Wspomagacz 2.3";
            // 
            // panelLive
            // 
            this.panelLive.Controls.Add(this.panelTransmission);
            this.panelLive.Controls.Add(this.btLinkAdmin);
            this.panelLive.Controls.Add(this.labelRound);
            this.panelLive.Controls.Add(this.btLinkGarrivik);
            this.panelLive.Controls.Add(this.labelTour);
            this.panelLive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLive.Location = new System.Drawing.Point(0, 0);
            this.panelLive.Name = "panelLive";
            this.panelLive.Size = new System.Drawing.Size(903, 558);
            this.panelLive.TabIndex = 20;
            // 
            // FTransmiter
            // 
            this.AcceptButton = this.btStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(903, 558);
            this.Controls.Add(this.panelLive);
            this.Controls.Add(this.panelStart);
            this.Controls.Add(this.panelWait);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(918, 593);
            this.Name = "FTransmiter";
            this.Text = "Wspomagacz 2.3";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FTransmiter_FormClosing);
            this.panelTransmission.ResumeLayout(false);
            this.tabTransmission.ResumeLayout(false);
            this.Transmisja.ResumeLayout(false);
            this.Transmisja.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.Komentarze.ResumeLayout(false);
            this.Komentarze.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelEditComment.ResumeLayout(false);
            this.panelAddComment.ResumeLayout(false);
            this.panelAddComment.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.Zdjecia.ResumeLayout(false);
            this.Zdjecia.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.Wspomagacz.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.Ranking.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.PucharPolski.ResumeLayout(false);
            this.PucharPolski.PerformLayout();
            this.panelWait.ResumeLayout(false);
            this.panelWait.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelStart.ResumeLayout(false);
            this.panelStart.PerformLayout();
            this.panelLive.ResumeLayout(false);
            this.panelLive.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
