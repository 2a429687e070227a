/*
 * Shows and edits insurance rows, each holding a name and a percent. The form loads the table into
 * a typed dataset through a table adapter. A binding source ties the grid and the two text boxes
 * to the same current row, so picking a grid row fills the boxes. New adds or cancels a row,
 * Accept checks the percent and name and then writes the changes, and Delete removes the current
 * row. ShowBtn switches the New button's caption, which the New handler reads back as the mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Drawing;

namespace DrugStore
{
    public class frmInsurance : Form
    {
        Button btnAccept;
        Button btnDelete;
        Button btnNew;
        TextBox txtPercent;
        TextBox txtInsurance;
        DataGridView tblInsuranceDataGridView;
        private DsInsurance dsInsurance;
        private BindingSource tblInsuranceBindingSource;
        /// <summary>
        /// Fill loads dsInsurance from the database and Update sends its pending added, changed and
        /// removed rows back.
        /// </summary>
        private DrugStore.DsInsuranceTableAdapters.tblInsuranceTableAdapter tblInsuranceTableAdapter;
        private DataGridViewTextBoxColumn fIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fPercentDataGridViewTextBoxColumn;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label fPercentLabel;
            System.Windows.Forms.Label fNameLabel;
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.txtPercent = new System.Windows.Forms.TextBox();
            this.tblInsuranceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsInsurance = new DrugStore.DsInsurance();
            this.txtInsurance = new System.Windows.Forms.TextBox();
            this.tblInsuranceDataGridView = new System.Windows.Forms.DataGridView();
            this.fIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblInsuranceTableAdapter = new DrugStore.DsInsuranceTableAdapters.tblInsuranceTableAdapter();
            fPercentLabel = new System.Windows.Forms.Label();
            fNameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tblInsuranceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInsuranceDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // fPercentLabel
            // 
            fPercentLabel.AutoSize = true;
            fPercentLabel.Location = new System.Drawing.Point(227, 65);
            fPercentLabel.Name = "fPercentLabel";
            fPercentLabel.Size = new System.Drawing.Size(38, 13);
            fPercentLabel.TabIndex = 20;
            fPercentLabel.Text = "درصد :";
            // 
            // fNameLabel
            // 
            fNameLabel.AutoSize = true;
            fNameLabel.Location = new System.Drawing.Point(227, 37);
            fNameLabel.Name = "fNameLabel";
            fNameLabel.Size = new System.Drawing.Size(63, 13);
            fNameLabel.TabIndex = 18;
            fNameLabel.Text = "عنوان بیمه :";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(124, 103);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 23);
            this.btnAccept.TabIndex = 14;
            this.btnAccept.Text = "ذخیره";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(39, 103);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(74, 23);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(210, 103);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(74, 23);
            this.btnNew.TabIndex = 15;
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtPercent
            // 
            this.txtPercent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblInsuranceBindingSource, "fPercent", true));
            this.txtPercent.Location = new System.Drawing.Point(74, 60);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.Size = new System.Drawing.Size(150, 21);
            this.txtPercent.TabIndex = 21;
            // 
            // tblInsuranceBindingSource
            // 
            this.tblInsuranceBindingSource.DataMember = "tblInsurance";
            this.tblInsuranceBindingSource.DataSource = this.dsInsurance;
            // 
            // dsInsurance
            // 
            this.dsInsurance.DataSetName = "DsInsurance";
            this.dsInsurance.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtInsurance
            // 
            this.txtInsurance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblInsuranceBindingSource, "fName", true));
            this.txtInsurance.Location = new System.Drawing.Point(74, 33);
            this.txtInsurance.Name = "txtInsurance";
            this.txtInsurance.Size = new System.Drawing.Size(150, 21);
            this.txtInsurance.TabIndex = 19;
            // 
            // tblInsuranceDataGridView
            // 
            this.tblInsuranceDataGridView.AllowUserToAddRows = false;
            this.tblInsuranceDataGridView.AllowUserToDeleteRows = false;
            this.tblInsuranceDataGridView.AllowUserToResizeRows = false;
            this.tblInsuranceDataGridView.AutoGenerateColumns = false;
            this.tblInsuranceDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblInsuranceDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fIdDataGridViewTextBoxColumn,
            this.fNameDataGridViewTextBoxColumn,
            this.fPercentDataGridViewTextBoxColumn});
            this.tblInsuranceDataGridView.DataSource = this.tblInsuranceBindingSource;
            this.tblInsuranceDataGridView.Location = new System.Drawing.Point(12, 145);
            this.tblInsuranceDataGridView.MultiSelect = false;
            this.tblInsuranceDataGridView.Name = "tblInsuranceDataGridView";
            this.tblInsuranceDataGridView.ReadOnly = true;
            this.tblInsuranceDataGridView.RowHeadersVisible = false;
            this.tblInsuranceDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tblInsuranceDataGridView.Size = new System.Drawing.Size(302, 222);
            this.tblInsuranceDataGridView.TabIndex = 17;
            // 
            // fIdDataGridViewTextBoxColumn
            // 
            this.fIdDataGridViewTextBoxColumn.DataPropertyName = "fId";
            this.fIdDataGridViewTextBoxColumn.HeaderText = "fId";
            this.fIdDataGridViewTextBoxColumn.Name = "fIdDataGridViewTextBoxColumn";
            this.fIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.fIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // fNameDataGridViewTextBoxColumn
            // 
            this.fNameDataGridViewTextBoxColumn.DataPropertyName = "fName";
            this.fNameDataGridViewTextBoxColumn.HeaderText = "عنوان بیمه";
            this.fNameDataGridViewTextBoxColumn.Name = "fNameDataGridViewTextBoxColumn";
            this.fNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fPercentDataGridViewTextBoxColumn
            // 
            this.fPercentDataGridViewTextBoxColumn.DataPropertyName = "fPercent";
            this.fPercentDataGridViewTextBoxColumn.HeaderText = "درصد";
            this.fPercentDataGridViewTextBoxColumn.Name = "fPercentDataGridViewTextBoxColumn";
            this.fPercentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tblInsuranceTableAdapter
            // 
            this.tblInsuranceTableAdapter.ClearBeforeFill = true;
            // 
            // frmInsurance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 379);
            this.Controls.Add(fPercentLabel);
            this.Controls.Add(this.txtPercent);
            this.Controls.Add(fNameLabel);
            this.Controls.Add(this.txtInsurance);
            this.Controls.Add(this.tblInsuranceDataGridView);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmInsurance";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "بیمه ها";
            this.Load += new System.EventHandler(this.frmInsurance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblInsuranceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInsuranceDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public frmInsurance()
        {
            InitializeComponent();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The caption doubles as the mode flag, so it must match exactly the text ShowBtn sets
            // for DataMode.None.
            if (btnNew.Text == "جدید")
            {
                tblInsuranceBindingSource.AddNew();
                // Moves the binding to the appended row so the text boxes edit it.
                tblInsuranceBindingSource.MoveLast();
                txtInsurance.Focus();
                ShowBtn(DataMode.New);
            }
            else
            {
                // Drops the pending row that AddNew created.
                tblInsuranceBindingSource.CancelEdit();
                ShowBtn(DataMode.None);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // An empty, non-numeric or negative percent gets the same warning as one of 100 or more.
            int percent;
            // Only whole numbers from 0 to 99 pass: "99" is saved, "100" or "-1" gets the warning.
            if (int.TryParse(txtPercent.Text, out percent) && percent >= 0 && percent < 100)
            {
                if (txtInsurance.Text != "")
                {
                    // Update only sends what is already in the dataset, so EndEdit has to push the
                    // text box values into the row first.
                    tblInsuranceBindingSource.EndEdit();
                    this.tblInsuranceTableAdapter.Update(this.dsInsurance);
                    btnNew.Focus();
                    ShowBtn(DataMode.None);
                }
                else
                {
                    MessageBox.Show("لطفاً عنوان بیمه را مشخص نمائید را مشخص نمائید ", "خطا", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else
            {
                MessageBox.Show("درصد بیمه نباید از 100 تجاوز کند  ", "خطا", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                return;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("آیا مایل به حذف بیمه مورد نظر می باشید ؟", "هشدار", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // The row is removed locally first; Update then sends the delete. When the
                    // database refuses it, the row is put back and the reason is shown.
                    tblInsuranceBindingSource.RemoveCurrent();
                    this.tblInsuranceTableAdapter.Update(this.dsInsurance);
                }
            }
            catch (Exception ex) when (ex is DbException || ex is DBConcurrencyException)
            {
                // This undoes every unsaved change in the whole dataset, not only the removed row.
                dsInsurance.RejectChanges();
                MessageBox.Show("حذف انجام نشد\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch { }
        }

        void ShowBtn(DataMode Mode)
        {
            if (Mode == DataMode.New)
            {
                btnNew.Text = "انصراف";
                // Delete stays off while a new row is pending and is enabled again once it is
                // saved or cancelled.
                btnDelete.Enabled = false;
            }
            else if (Mode == DataMode.None)
            {
                btnNew.Text = "جدید";
                btnDelete.Enabled = true;
            }
        }

        private void frmInsurance_Load(object sender, EventArgs e)
        {
            // Rows whose name is exactly '...' are kept out of the grid and the text boxes, though
            // Fill still loads them into the dataset.
            this.tblInsuranceBindingSource.Filter = "fName <> '...'";
            this.tblInsuranceTableAdapter.Fill(this.dsInsurance.tblInsurance);
        }
    }
}
