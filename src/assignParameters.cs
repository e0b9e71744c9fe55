/*
 * Builds a dialog for the formula named in Program.selectedFormula. It reads that formula's row
 * over the shared connection, then lays out a label and a text box for each parameter in
 * formulaTag and sizes itself to fit. On Calculate, each entry is parsed as a double and the
 * expression is evaluated as a computed DataTable column. The value is stored in Program.result,
 * and Program.calculateButtonClicked is set before the dialog closes, so the opener can tell a
 * result from a cancel.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace Quantitative_Geomorphology
{
    public class assignParameters : Form
    {
        private string formulaExpression;
        private string[] parameterNames;
        private TextBox[] parameterTextBoxes;

        private Label formulaNameLabel;
        private Button calculateButton;
        private System.ComponentModel.IContainer components = null;

        public assignParameters()
        {
            InitializeComponent();
            // Closing the dialog without calculating must not show the previous formula's result.
            Program.calculateButtonClicked = false;

            OleDbDataAdapter da = new OleDbDataAdapter();
            // The ? placeholder is bound by position, so the name given to AddWithValue below
            // plays no part in the match.
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM formula WHERE formulaName = ?");
            cmd.Parameters.AddWithValue("@formulaName", Program.selectedFormula);
            cmd.Connection = Program.cn;
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            // The selected name must match a row, because Rows[0] is read without a check; if
            // several rows match, the first is used.
            DataRow formulaRow = ds.Tables[0].Rows[0];
            ds = null;

            formulaNameLabel.Text = formulaRow["formulaName"].ToString();
            formulaExpression = formulaRow["formulaExpression"].ToString();
            // formulaTag holds the names of the parameters, separated by the Persian comma '،'.
            parameterNames = formulaRow["formulaTag"].ToString().Split('،');
            parameterTextBoxes = new TextBox[parameterNames.Length];
            // The rows are laid out from the designer's controls, which the form has already
            // scaled: the text boxes under the left half of the name, their labels on the right.
            int rowHeight = calculateButton.Height;
            // With unscaled designer sizes, rowHeight is 35 and halfWidth is 188. Row i then
            // starts at 44 + 17 + 35·i, which gives 61 for row 0 and 96 for row 1.
            int halfWidth = formulaNameLabel.Width / 2;
            for (int i = 0; i < parameterNames.Length; i++)
            {
                // Splitting on '،' keeps any space that followed the comma, and the trimmed name
                // is both the label text and the column name the expression refers to.
                parameterNames[i] = parameterNames[i].Trim();
                int rowTop = formulaNameLabel.Bottom + rowHeight / 2 + i * rowHeight;

                Label parameterLabel = new Label();
                parameterLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                parameterLabel.Location = new System.Drawing.Point(formulaNameLabel.Left + halfWidth, rowTop);
                parameterLabel.Size = new System.Drawing.Size(halfWidth, rowHeight - 8);
                parameterLabel.Text = parameterNames[i];
                parameterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

                parameterTextBoxes[i] = new TextBox();
                parameterTextBoxes[i].Font = parameterLabel.Font;
                parameterTextBoxes[i].Location = new System.Drawing.Point(formulaNameLabel.Left, rowTop);
                parameterTextBoxes[i].Width = halfWidth - 8;
                // Tab order runs top to bottom through the boxes, and the button takes the next
                // index after them.
                parameterTextBoxes[i].TabIndex = i;

                this.Controls.Add(parameterLabel);
                this.Controls.Add(parameterTextBoxes[i]);
            }
            // The button sits one empty row below the last one. For two parameters its top is 44 +
            // 3·35 = 149, and the client area becomes 400 × 196, with the same 12-pixel margin on
            // each side.
            calculateButton.Top = formulaNameLabel.Bottom + (parameterNames.Length + 1) * rowHeight;
            calculateButton.TabIndex = parameterNames.Length;
            this.ClientSize = new System.Drawing.Size(formulaNameLabel.Right + formulaNameLabel.Left, calculateButton.Bottom + formulaNameLabel.Top);
        }

        /// <summary>
        /// Any entry that fails to parse stops the calculation with a message, and the dialog stays
        /// open with Program.result untouched.
        /// </summary>
        private void calculateButton_Click(object sender, EventArgs e)
        {
            // One double column for each parameter, named as the parameter, and one column that
            // computes the formula's expression from them.
            DataTable formulaTable = new DataTable();
            object[] values = new object[parameterNames.Length];
            for (int i = 0; i < parameterNames.Length; i++)
            {
                double value;
                // TryParse uses the current culture, so the decimal separator follows it; an empty
                // box fails here too.
                if (!double.TryParse(parameterTextBoxes[i].Text, out value))
                {
                    MessageBox.Show("مقدار «" + parameterNames[i] + "» خالی است یا عدد نیست.", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                // Columns are named exactly as the parameters so that the expression can refer to
                // them; two parameters with the same name make Columns.Add throw.
                formulaTable.Columns.Add(parameterNames[i], typeof(double));
                values[i] = value;
            }
            // The computed column is added after its inputs, and its value is worked out when it
            // is read.
            formulaTable.Columns.Add("result", typeof(double), formulaExpression);
            // values holds one entry per input column, in column order; the computed column takes
            // no value.
            formulaTable.Rows.Add(values);

            Program.result = Convert.ToDouble(formulaTable.Rows[0]["result"]);
            // The flag is set only after the result is stored.
            Program.calculateButtonClicked = true;
            this.Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.formulaNameLabel = new System.Windows.Forms.Label();
            this.calculateButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // formulaNameLabel
            // 
            this.formulaNameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(0)))), ((int)(((byte)(27)))));
            this.formulaNameLabel.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.formulaNameLabel.ForeColor = System.Drawing.Color.White;
            this.formulaNameLabel.Location = new System.Drawing.Point(12, 12);
            this.formulaNameLabel.Name = "formulaNameLabel";
            this.formulaNameLabel.Size = new System.Drawing.Size(376, 32);
            this.formulaNameLabel.TabIndex = 0;
            this.formulaNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // calculateButton
            // 
            this.calculateButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.calculateButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.calculateButton.Location = new System.Drawing.Point(12, 70);
            this.calculateButton.Name = "calculateButton";
            this.calculateButton.Size = new System.Drawing.Size(81, 35);
            this.calculateButton.Text = "محاسبه";
            this.calculateButton.UseVisualStyleBackColor = true;
            this.calculateButton.Click += new System.EventHandler(this.calculateButton_Click);
            // 
            // assignParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 117);
            this.Controls.Add(this.calculateButton);
            this.Controls.Add(this.formulaNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "assignParameters";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مقداردهی پارامترها";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
