/*
 * Main window of a formula browser. On load it fills a category list and a formula list from the
 * database connection in Program.cn. Picking a category, or typing keywords, queries the formula
 * table again and refills the formula list. Choosing a formula by button, Enter key or
 * double-click stores its name in Program.selectedFormula and opens the assignParameters dialog
 * modally; if Program.calculateButtonClicked is then true, Program.result is rounded and shown in
 * resultLabel, where it can be copied. Changing the category, the search text or the formula
 * clears the shown result, while a timer steps a startup splash of three images over a white
 * cover.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;

namespace Quantitative_Geomorphology
{
    public class homeForm : Form
    {
        /// <summary>
        /// Whole seconds since startup, worked out by startUpTimer_Tick from numberOfTicks and the
        /// timer interval; homeForm_Load resets numberOfTicks to zero.
        /// </summary>
        public long seconds;
        public int numberOfTicks;


        private PictureBox rightGreyBar;
        private PictureBox middleGreyBar;
        private PictureBox leftTopGreyBar;
        private TextBox searchTextBox;
        private RichTextBox searchDescriptionText;
        private ListBox categoryListBox;
        private ListBox formulaListBox;
        private Label categoryRedLabel;
        private Label formulaRedLabel;
        private Label resultRedLabel;
        private Label resultLabel;
        private Button assignParametersButton;
        private Button copyToClipboardButton;
        private PictureBox aboutPictureBox;
        private PictureBox helpPictureBox;
        private Timer startUpTimer;
        private PictureBox anjomanPictureBox;
        private PictureBox startUpWhiteScreen;
        private PictureBox startUpFadeScreen;
        private PictureBox logoPictureBox;
        private PictureBox moassesePictureBox;
        private System.ComponentModel.IContainer components = null;

        public homeForm()
        {
            InitializeComponent();
        }

        private void homeForm_Load(object sender, EventArgs e)
        {
            numberOfTicks = 0;

            // The cover is given the form's outer size and placed at the origin so it hides every
            // control, with the first splash image shown on top; startUpTimer_Tick later swaps the
            // images and removes the cover.
            startUpWhiteScreen.Visible = true;
            startUpWhiteScreen.BackColor = Color.White;
            startUpWhiteScreen.Width = this.Width;
            startUpWhiteScreen.Height = this.Height;
            startUpWhiteScreen.Left = 0;
            startUpWhiteScreen.Top = 0;
            anjomanPictureBox.Visible = true;

            InputLanguage.CurrentInputLanguage =
                InputLanguage.FromCulture(new CultureInfo("fa-IR"));

            // Both list fills share one adapter and command: each Fill loads into a new DataSet,
            // and only the name column of table 0 goes into the ListBox, so the lists hold display
            // strings and later lookups go back to the database by name.
            OleDbDataAdapter da = new OleDbDataAdapter();
            OleDbCommand cmd = new OleDbCommand("SELECT * " +
                                                " FROM category" +
                                                " ORDER BY categoryName");

            cmd.Connection = Program.cn;
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                categoryListBox.Items.Add(ds.Tables[0].Rows[i]["categoryName"].ToString());
            }
            ds = null;

            cmd.CommandText = "SELECT * FROM formula ORDER BY formulaName";
            cmd.Connection = Program.cn;
            da.SelectCommand = cmd;
            ds = new DataSet();
            da.Fill(ds);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                formulaListBox.Items.Add(ds.Tables[0].Rows[i]["formulaName"].ToString());
            }
            ds = null;
        }

        private void categoryListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The copy button is disabled after resultLabel is blanked because setting its Text
            // raises resultLabel_TextChanged, which enables the button; swapping the two lines
            // would leave it enabled.
            assignParametersButton.Enabled = false;
            resultLabel.Text = "";
            copyToClipboardButton.Enabled = false;

            // The index is -1 when the selection is cleared, for example by
            // searchTextBox_TextChanged; then only the reset above runs and the formula list keeps
            // its contents.
            if (categoryListBox.SelectedIndex >= 0)
            {
                string categoryName = categoryListBox.SelectedItem.ToString();
                int categoryID = 0;

                OleDbDataAdapter da = new OleDbDataAdapter();
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM category WHERE categoryName = ?");
                cmd.Parameters.AddWithValue("@categoryName", categoryName);

                cmd.Connection = Program.cn;
                da.SelectCommand = cmd;
                DataSet ds = new DataSet();
                da.Fill(ds);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The category is found by its displayed name. If several rows share that
                    // name, the last row's ID is kept; if none match, categoryID stays 0 and the
                    // next query selects formulas whose formulaCategory is 0.
                    categoryID = Convert.ToInt32(ds.Tables[0].Rows[i]["ID"]);
                }
                ds = null;

                formulaListBox.Items.Clear();
                // The name parameter is removed because the second query has no ? placeholder; the
                // integer ID is written into the SQL text instead.
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT * FROM formula WHERE formulaCategory = " + categoryID + " ORDER BY formulaName";
                cmd.Connection = Program.cn;
                da.SelectCommand = cmd;
                ds = new DataSet();
                da.Fill(ds);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    formulaListBox.Items.Add(ds.Tables[0].Rows[i]["formulaName"].ToString());
                }
                ds = null;
            }
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            assignParametersButton.Enabled = false;
            resultLabel.Text = "";
            copyToClipboardButton.Enabled = false;
            // Clearing the category raises categoryListBox_SelectedIndexChanged with index -1, so
            // it does not replace the search results below with a category's formulas.
            categoryListBox.SelectedIndex = -1;

            // Keywords are split on the Arabic comma '،', not ','. For example "a ، b" gives "a "
            // and " b", which are trimmed to a and b. An empty box gives one empty keyword, whose
            // pattern %% matches every formula with a non-null name or tag.
            string[] keywords = searchTextBox.Text.Split('،');
            formulaListBox.Items.Clear();



            OleDbDataAdapter da = new OleDbDataAdapter();
            OleDbCommand cmd = new OleDbCommand();

            // OleDb binds ? placeholders by position, not by name, so the repeated names do not
            // clash; what matters is that each pair of AddWithValue calls follows the order of its
            // clause's placeholders.
            cmd.CommandText = "SELECT * FROM formula WHERE ((formulaName LIKE ?) OR (formulaTag LIKE ?))";
            cmd.Parameters.AddWithValue("@formulaName", "%" + keywords[0].Trim() + "%");
            cmd.Parameters.AddWithValue("@formulaTag", "%" + keywords[0].Trim() + "%");



            // Each keyword adds an AND-ed clause, so a formula is listed only if every keyword
            // occurs in its name or tag. With keywords a and b the query has three clauses,
            // because the first keyword is in both the opening clause and the loop.
            foreach (string kw in keywords)
            {
                cmd.CommandText += " AND ((formulaName LIKE ?) OR (formulaTag LIKE ?))";
                cmd.Parameters.AddWithValue("@formulaName", "%" + kw.Trim() + "%");
                cmd.Parameters.AddWithValue("@formulaTag", "%" + kw.Trim() + "%");
            }
            cmd.CommandText += " ORDER BY formulaName";

            cmd.Connection = Program.cn;
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                formulaListBox.Items.Add(ds.Tables[0].Rows[i]["formulaName"].ToString());
            }
            ds = null;
        }

        private void assignParametersPicture_Click(object sender, EventArgs e)
        {
            Program.selectedFormula = formulaListBox.SelectedItem.ToString();
            assignParameters assignParametersForm = new assignParameters();
            assignParametersForm.ShowDialog();
            assignParametersForm.Dispose();
        }

        private void formulaListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items.Clear sets SelectedIndex to -1 and raises this event; this check keeps that
            // from enabling the button.
            if (formulaListBox.SelectedIndex >= 0)
            {
                assignParametersButton.Enabled = true;
                resultLabel.Text = "";
                copyToClipboardButton.Enabled = false;
            }
        }

        private void assignParametersButton_Click(object sender, EventArgs e)
        {
            ShowAssignParametersForm();
        }

        private void resultLabel_TextChanged(object sender, EventArgs e)
        {
            if (resultLabel.Text != null)
                copyToClipboardButton.Enabled = true;
            else
                copyToClipboardButton.Enabled = false;
        }

        private void copyToClipboardButton_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(resultLabel.Text);
        }

        private void formulaListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Mono's ListBox raises SelectedIndexChanged once the double-click's last click is
            // handled, which clears the result, so the dialog opens after that.
            if (formulaListBox.SelectedIndex >= 0)
                BeginInvoke((MethodInvoker)ShowAssignParametersForm);
        }

        private void ShowAssignParametersForm()
        {
            // The name is stored in Program.selectedFormula before the dialog is created with no
            // arguments and shown. ShowDialog blocks until the dialog closes; it is then disposed,
            // and its outcome is read from Program.calculateButtonClicked and Program.result.
            Program.selectedFormula = formulaListBox.SelectedItem.ToString();
            assignParameters assignParametersForm = new assignParameters();
            assignParametersForm.ShowDialog();
            assignParametersForm.Dispose();

            if (Program.calculateButtonClicked == true)
            {
                // The result is rounded to five decimals, so 2.3456789 becomes 2.34568. The text
                // assignment raises resultLabel_TextChanged, which enables copying. If the flag is
                // false, the label is left as it was.
                Program.result = Math.Round(Program.result, 5);

                resultLabel.Text = Program.result.ToString();
            }
        }

        private void formulaListBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (formulaListBox.SelectedIndex >= 0)
            {
                // KeyPress reports the Enter key as '\r', so Enter on a selected formula opens the
                // dialog just as the button does.
                if (e.KeyChar == '\r')
                {
                    ShowAssignParametersForm();
                }
            }
        }

        private void searchDescriptionText_Click(object sender, EventArgs e)
        {
        }

        private void aboutPictureBox_Click(object sender, EventArgs e)
        {
            about aboutForm = new about();
            aboutForm.ShowDialog();
        }

        private void startUpTimer_Tick(object sender, EventArgs e)
        {
            numberOfTicks++;
            // Interval is not set in InitializeComponent, so the Windows Forms default of 100 ms
            // applies. With integer division, tick 30 gives 30 * 100 / 1000 = 3, and ticks 30 to
            // 39 all give 3, so each branch runs ten times with the same effect. After tick 99 no
            // branch matches.
            seconds = numberOfTicks * startUpTimer.Interval / 1000;

            // The stages fall at 3, 6 and 9 seconds: the first image gives way to the second, the
            // second to the main logo, and finally the cover and logo are hidden to show the
            // controls.
            if (seconds == 3)
            {
                anjomanPictureBox.Visible = false;
                moassesePictureBox.Visible = true;
            }
            else if (seconds == 6)
            {
                moassesePictureBox.Visible = false;
                logoPictureBox.Visible = true;
            }
            else if (seconds == 9)
            {
                startUpWhiteScreen.Visible = false;
                logoPictureBox.Visible = false;
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The only component in this container is the startup timer, so this releases it; the
            // controls are disposed by base.Dispose through the form's Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(homeForm));
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.searchDescriptionText = new System.Windows.Forms.RichTextBox();
            this.categoryListBox = new System.Windows.Forms.ListBox();
            this.formulaListBox = new System.Windows.Forms.ListBox();
            this.categoryRedLabel = new System.Windows.Forms.Label();
            this.formulaRedLabel = new System.Windows.Forms.Label();
            this.resultRedLabel = new System.Windows.Forms.Label();
            this.resultLabel = new System.Windows.Forms.Label();
            this.assignParametersButton = new System.Windows.Forms.Button();
            this.copyToClipboardButton = new System.Windows.Forms.Button();
            this.startUpTimer = new System.Windows.Forms.Timer(this.components);
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.anjomanPictureBox = new System.Windows.Forms.PictureBox();
            this.startUpWhiteScreen = new System.Windows.Forms.PictureBox();
            this.startUpFadeScreen = new System.Windows.Forms.PictureBox();
            this.helpPictureBox = new System.Windows.Forms.PictureBox();
            this.aboutPictureBox = new System.Windows.Forms.PictureBox();
            this.leftTopGreyBar = new System.Windows.Forms.PictureBox();
            this.middleGreyBar = new System.Windows.Forms.PictureBox();
            this.rightGreyBar = new System.Windows.Forms.PictureBox();
            this.moassesePictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anjomanPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startUpWhiteScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startUpFadeScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftTopGreyBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleGreyBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightGreyBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moassesePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // searchTextBox
            // 
            this.searchTextBox.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchTextBox.Location = new System.Drawing.Point(575, 21);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchTextBox.Size = new System.Drawing.Size(244, 40);
            this.searchTextBox.TabIndex = 1;
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // searchDescriptionText
            // 
            this.searchDescriptionText.BackColor = System.Drawing.Color.White;
            this.searchDescriptionText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.searchDescriptionText.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.searchDescriptionText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchDescriptionText.Location = new System.Drawing.Point(575, 69);
            this.searchDescriptionText.Name = "searchDescriptionText";
            this.searchDescriptionText.ReadOnly = true;
            this.searchDescriptionText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchDescriptionText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.searchDescriptionText.Size = new System.Drawing.Size(244, 93);
            this.searchDescriptionText.TabIndex = 0;
            this.searchDescriptionText.TabStop = false;
            this.searchDescriptionText.Text = "برای جستجو در میان فرمول ها، عبارات مورد نظر را در جعبه متن بالا وارد کنید. برای" +
                " جدا کردن عبارات از کاما(،) استفاده کنید. نتایج، بر اساس نام فرمول و نام پارامتر" +
                "های موجود در آن نمایش داده می شوند.";
            this.searchDescriptionText.Click += new System.EventHandler(this.searchDescriptionText_Click);
            // 
            // categoryListBox
            // 
            this.categoryListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(240)))), ((int)(((byte)(238)))));
            this.categoryListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.categoryListBox.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.categoryListBox.FormattingEnabled = true;
            this.categoryListBox.ItemHeight = 28;
            this.categoryListBox.Location = new System.Drawing.Point(590, 215);
            this.categoryListBox.Name = "categoryListBox";
            this.categoryListBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.categoryListBox.Size = new System.Drawing.Size(214, 280);
            this.categoryListBox.TabIndex = 2;
            this.categoryListBox.SelectedIndexChanged += new System.EventHandler(this.categoryListBox_SelectedIndexChanged);
            // 
            // formulaListBox
            // 
            this.formulaListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(240)))), ((int)(((byte)(238)))));
            this.formulaListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.formulaListBox.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.formulaListBox.FormattingEnabled = true;
            this.formulaListBox.ItemHeight = 28;
            this.formulaListBox.Location = new System.Drawing.Point(310, 75);
            this.formulaListBox.Name = "formulaListBox";
            this.formulaListBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.formulaListBox.Size = new System.Drawing.Size(221, 420);
            this.formulaListBox.TabIndex = 3;
            this.formulaListBox.SelectedIndexChanged += new System.EventHandler(this.formulaListBox_SelectedIndexChanged);
            this.formulaListBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.formulaListBox_KeyPress);
            this.formulaListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.formulaListBox_MouseDoubleClick);
            // 
            // categoryRedLabel
            // 
            this.categoryRedLabel.AutoSize = true;
            this.categoryRedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(0)))), ((int)(((byte)(27)))));
            this.categoryRedLabel.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.categoryRedLabel.ForeColor = System.Drawing.Color.White;
            this.categoryRedLabel.Location = new System.Drawing.Point(585, 160);
            this.categoryRedLabel.Name = "categoryRedLabel";
            this.categoryRedLabel.Size = new System.Drawing.Size(71, 29);
            this.categoryRedLabel.TabIndex = 8;
            this.categoryRedLabel.Text = "دسته ها";
            // 
            // formulaRedLabel
            // 
            this.formulaRedLabel.AutoSize = true;
            this.formulaRedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(0)))), ((int)(((byte)(27)))));
            this.formulaRedLabel.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.formulaRedLabel.ForeColor = System.Drawing.Color.White;
            this.formulaRedLabel.Location = new System.Drawing.Point(305, 21);
            this.formulaRedLabel.Name = "formulaRedLabel";
            this.formulaRedLabel.Size = new System.Drawing.Size(77, 29);
            this.formulaRedLabel.TabIndex = 9;
            this.formulaRedLabel.Text = "فرمول ها";
            // 
            // resultRedLabel
            // 
            this.resultRedLabel.AutoSize = true;
            this.resultRedLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(0)))), ((int)(((byte)(27)))));
            this.resultRedLabel.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.resultRedLabel.ForeColor = System.Drawing.Color.White;
            this.resultRedLabel.Location = new System.Drawing.Point(33, 21);
            this.resultRedLabel.Name = "resultRedLabel";
            this.resultRedLabel.Size = new System.Drawing.Size(52, 29);
            this.resultRedLabel.TabIndex = 10;
            this.resultRedLabel.Text = "نتیجه";
            // 
            // resultLabel
            // 
            this.resultLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(240)))), ((int)(((byte)(238)))));
            this.resultLabel.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.resultLabel.ForeColor = System.Drawing.Color.Black;
            this.resultLabel.Location = new System.Drawing.Point(35, 80);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(218, 29);
            this.resultLabel.TabIndex = 13;
            this.resultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.resultLabel.TextChanged += new System.EventHandler(this.resultLabel_TextChanged);
            // 
            // assignParametersButton
            // 
            this.assignParametersButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.assignParametersButton.Enabled = false;
            this.assignParametersButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.assignParametersButton.FlatAppearance.BorderSize = 2;
            this.assignParametersButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.assignParametersButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.assignParametersButton.Location = new System.Drawing.Point(185, 127);
            this.assignParametersButton.Name = "assignParametersButton";
            this.assignParametersButton.Size = new System.Drawing.Size(81, 49);
            this.assignParametersButton.TabIndex = 14;
            this.assignParametersButton.Text = "مقداردهی پارامترها";
            this.assignParametersButton.UseVisualStyleBackColor = true;
            this.assignParametersButton.Click += new System.EventHandler(this.assignParametersButton_Click);
            // 
            // copyToClipboardButton
            // 
            this.copyToClipboardButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.copyToClipboardButton.Enabled = false;
            this.copyToClipboardButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.copyToClipboardButton.FlatAppearance.BorderSize = 2;
            this.copyToClipboardButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.copyToClipboardButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.copyToClipboardButton.Location = new System.Drawing.Point(128, 127);
            this.copyToClipboardButton.Name = "copyToClipboardButton";
            this.copyToClipboardButton.Size = new System.Drawing.Size(51, 49);
            this.copyToClipboardButton.TabIndex = 15;
            this.copyToClipboardButton.Text = "کپی نتیجه";
            this.copyToClipboardButton.UseVisualStyleBackColor = true;
            this.copyToClipboardButton.Click += new System.EventHandler(this.copyToClipboardButton_Click);
            // 
            // startUpTimer
            // 
            this.startUpTimer.Enabled = true;
            this.startUpTimer.Tick += new System.EventHandler(this.startUpTimer_Tick);
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.logoPictureBox.Image = global::Quantitative_Geomorphology.Properties.Resources.QGLogo;
            this.logoPictureBox.Location = new System.Drawing.Point(271, 106);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(300, 319);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logoPictureBox.TabIndex = 22;
            this.logoPictureBox.TabStop = false;
            this.logoPictureBox.Visible = false;
            // 
            // anjomanPictureBox
            // 
            this.anjomanPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.anjomanPictureBox.Image = global::Quantitative_Geomorphology.Properties.Resources.anjomanLogo;
            this.anjomanPictureBox.Location = new System.Drawing.Point(279, 166);
            this.anjomanPictureBox.Name = "anjomanPictureBox";
            this.anjomanPictureBox.Size = new System.Drawing.Size(285, 198);
            this.anjomanPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.anjomanPictureBox.TabIndex = 19;
            this.anjomanPictureBox.TabStop = false;
            // 
            // startUpWhiteScreen
            // 
            this.startUpWhiteScreen.BackColor = System.Drawing.Color.Transparent;
            this.startUpWhiteScreen.Location = new System.Drawing.Point(79, 404);
            this.startUpWhiteScreen.Name = "startUpWhiteScreen";
            this.startUpWhiteScreen.Size = new System.Drawing.Size(100, 50);
            this.startUpWhiteScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.startUpWhiteScreen.TabIndex = 20;
            this.startUpWhiteScreen.TabStop = false;
            // 
            // startUpFadeScreen
            // 
            this.startUpFadeScreen.BackColor = System.Drawing.Color.Transparent;
            this.startUpFadeScreen.Image = ((System.Drawing.Image)(resources.GetObject("startUpFadeScreen.Image")));
            this.startUpFadeScreen.Location = new System.Drawing.Point(189, 404);
            this.startUpFadeScreen.Name = "startUpFadeScreen";
            this.startUpFadeScreen.Size = new System.Drawing.Size(100, 50);
            this.startUpFadeScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.startUpFadeScreen.TabIndex = 21;
            this.startUpFadeScreen.TabStop = false;
            // 
            // helpPictureBox
            // 
            this.helpPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpPictureBox.Image = global::Quantitative_Geomorphology.Properties.Resources.help;
            this.helpPictureBox.Location = new System.Drawing.Point(61, 478);
            this.helpPictureBox.Name = "helpPictureBox";
            this.helpPictureBox.Size = new System.Drawing.Size(32, 32);
            this.helpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.helpPictureBox.TabIndex = 17;
            this.helpPictureBox.TabStop = false;
            this.helpPictureBox.Visible = false;
            // 
            // aboutPictureBox
            // 
            this.aboutPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aboutPictureBox.Image = global::Quantitative_Geomorphology.Properties.Resources.info;
            this.aboutPictureBox.Location = new System.Drawing.Point(23, 478);
            this.aboutPictureBox.Name = "aboutPictureBox";
            this.aboutPictureBox.Size = new System.Drawing.Size(32, 32);
            this.aboutPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.aboutPictureBox.TabIndex = 16;
            this.aboutPictureBox.TabStop = false;
            this.aboutPictureBox.Click += new System.EventHandler(this.aboutPictureBox_Click);
            // 
            // leftTopGreyBar
            // 
            this.leftTopGreyBar.Image = global::Quantitative_Geomorphology.Properties.Resources.greyBackGround;
            this.leftTopGreyBar.Location = new System.Drawing.Point(23, 32);
            this.leftTopGreyBar.Name = "leftTopGreyBar";
            this.leftTopGreyBar.Size = new System.Drawing.Size(243, 89);
            this.leftTopGreyBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.leftTopGreyBar.TabIndex = 2;
            this.leftTopGreyBar.TabStop = false;
            // 
            // middleGreyBar
            // 
            this.middleGreyBar.Image = global::Quantitative_Geomorphology.Properties.Resources.greyBackGround;
            this.middleGreyBar.Location = new System.Drawing.Point(295, 32);
            this.middleGreyBar.Name = "middleGreyBar";
            this.middleGreyBar.Size = new System.Drawing.Size(251, 478);
            this.middleGreyBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.middleGreyBar.TabIndex = 1;
            this.middleGreyBar.TabStop = false;
            // 
            // rightGreyBar
            // 
            this.rightGreyBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rightGreyBar.Image = global::Quantitative_Geomorphology.Properties.Resources.greyBackGround;
            this.rightGreyBar.Location = new System.Drawing.Point(575, 172);
            this.rightGreyBar.Margin = new System.Windows.Forms.Padding(0);
            this.rightGreyBar.Name = "rightGreyBar";
            this.rightGreyBar.Size = new System.Drawing.Size(244, 338);
            this.rightGreyBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.rightGreyBar.TabIndex = 0;
            this.rightGreyBar.TabStop = false;
            // 
            // moassesePictureBox
            // 
            this.moassesePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.moassesePictureBox.Image = global::Quantitative_Geomorphology.Properties.Resources.moasseseLogo;
            this.moassesePictureBox.Location = new System.Drawing.Point(271, 108);
            this.moassesePictureBox.Name = "moassesePictureBox";
            this.moassesePictureBox.Size = new System.Drawing.Size(300, 315);
            this.moassesePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.moassesePictureBox.TabIndex = 23;
            this.moassesePictureBox.TabStop = false;
            this.moassesePictureBox.Visible = false;
            // 
            // homeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 530);
            this.Controls.Add(this.moassesePictureBox);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.anjomanPictureBox);
            this.Controls.Add(this.startUpWhiteScreen);
            this.Controls.Add(this.startUpFadeScreen);
            this.Controls.Add(this.helpPictureBox);
            this.Controls.Add(this.aboutPictureBox);
            this.Controls.Add(this.copyToClipboardButton);
            this.Controls.Add(this.assignParametersButton);
            this.Controls.Add(this.resultLabel);
            this.Controls.Add(this.resultRedLabel);
            this.Controls.Add(this.formulaRedLabel);
            this.Controls.Add(this.categoryRedLabel);
            this.Controls.Add(this.formulaListBox);
            this.Controls.Add(this.categoryListBox);
            this.Controls.Add(this.searchDescriptionText);
            this.Controls.Add(this.searchTextBox);
            this.Controls.Add(this.leftTopGreyBar);
            this.Controls.Add(this.middleGreyBar);
            this.Controls.Add(this.rightGreyBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "homeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ژئومورفولوژی کمی";
            this.Load += new System.EventHandler(this.homeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anjomanPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startUpWhiteScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startUpFadeScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftTopGreyBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleGreyBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightGreyBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moassesePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
