namespace DrugStore
{
    partial class frmBuyDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.fxDrugDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.fCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblBuyDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsBuy = new DrugStore.DsBuy();
            this.dsDrugs = new DrugStore.DsDrugs();
            this.tblDrugsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblDrugsTableAdapter = new DrugStore.DsDrugsTableAdapters.tblDrugsTableAdapter();
            this.cmbDrug = new System.Windows.Forms.ComboBox();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            System.Windows.Forms.Label fDrugLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label fCountLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label fPriceLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBuyDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDrugs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDrugsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // fDrugLabel
            // 
            fDrugLabel.AutoSize = true;
            fDrugLabel.Location = new System.Drawing.Point(364, 20);
            fDrugLabel.Name = "fDrugLabel";
            fDrugLabel.Size = new System.Drawing.Size(35, 13);
            fDrugLabel.Text = "دارو :";
            // 
            // fCountLabel
            // 
            fCountLabel.AutoSize = true;
            fCountLabel.Location = new System.Drawing.Point(364, 50);
            fCountLabel.Name = "fCountLabel";
            fCountLabel.Size = new System.Drawing.Size(38, 13);
            fCountLabel.Text = "تعداد :";
            // 
            // fPriceLabel
            // 
            fPriceLabel.AutoSize = true;
            fPriceLabel.Location = new System.Drawing.Point(150, 50);
            fPriceLabel.Name = "fPriceLabel";
            fPriceLabel.Size = new System.Drawing.Size(60, 13);
            fPriceLabel.Text = "قیمت واحد :";
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.AllowUserToResizeRows = false;
            this.dgDetail.AutoGenerateColumns = false;
            this.dgDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fxDrugDataGridViewTextBoxColumn,
            this.fCountDataGridViewTextBoxColumn,
            this.fPriceDataGridViewTextBoxColumn});
            this.dgDetail.DataSource = this.tblBuyDetailBindingSource;
            this.dgDetail.Location = new System.Drawing.Point(10, 115);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.RowHeadersVisible = false;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDetail.Size = new System.Drawing.Size(398, 220);
            this.dgDetail.TabIndex = 5;
            this.dgDetail.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(ComboBoxColumnText.Format);
            // 
            // fxDrugDataGridViewTextBoxColumn
            // 
            this.fxDrugDataGridViewTextBoxColumn.DataPropertyName = "fxDrug";
            this.fxDrugDataGridViewTextBoxColumn.DataSource = this.dsDrugs.tblDrugs;
            this.fxDrugDataGridViewTextBoxColumn.DisplayMember = "fName";
            this.fxDrugDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.fxDrugDataGridViewTextBoxColumn.HeaderText = "دارو";
            this.fxDrugDataGridViewTextBoxColumn.Name = "fxDrugDataGridViewTextBoxColumn";
            this.fxDrugDataGridViewTextBoxColumn.ReadOnly = true;
            this.fxDrugDataGridViewTextBoxColumn.ValueMember = "fId";
            // 
            // fCountDataGridViewTextBoxColumn
            // 
            this.fCountDataGridViewTextBoxColumn.DataPropertyName = "fCount";
            this.fCountDataGridViewTextBoxColumn.HeaderText = "تعداد";
            this.fCountDataGridViewTextBoxColumn.Name = "fCountDataGridViewTextBoxColumn";
            this.fCountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fPriceDataGridViewTextBoxColumn
            // 
            this.fPriceDataGridViewTextBoxColumn.DataPropertyName = "fPrice";
            this.fPriceDataGridViewTextBoxColumn.HeaderText = "قیمت واحد";
            this.fPriceDataGridViewTextBoxColumn.Name = "fPriceDataGridViewTextBoxColumn";
            this.fPriceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tblBuyDetailBindingSource
            // 
            this.tblBuyDetailBindingSource.DataMember = "tblBuyDetail";
            this.tblBuyDetailBindingSource.DataSource = this.dsBuy;
            // 
            // dsBuy
            // 
            this.dsBuy.DataSetName = "DsBuy";
            this.dsBuy.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsDrugs
            // 
            this.dsDrugs.DataSetName = "DsDrugs";
            this.dsDrugs.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblDrugsBindingSource
            // 
            this.tblDrugsBindingSource.DataMember = "tblDrugs";
            this.tblDrugsBindingSource.DataSource = this.dsDrugs;
            // 
            // tblDrugsTableAdapter
            // 
            this.tblDrugsTableAdapter.ClearBeforeFill = true;
            // 
            // cmbDrug
            // 
            this.cmbDrug.DataSource = this.tblDrugsBindingSource;
            this.cmbDrug.DisplayMember = "fName";
            this.cmbDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrug.FormattingEnabled = true;
            this.cmbDrug.Location = new System.Drawing.Point(220, 16);
            this.cmbDrug.Name = "cmbDrug";
            this.cmbDrug.Size = new System.Drawing.Size(140, 21);
            this.cmbDrug.TabIndex = 0;
            this.cmbDrug.ValueMember = "fId";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(220, 46);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(140, 21);
            this.txtCount.TabIndex = 1;
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(10, 46);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(136, 21);
            this.txtPrice.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(214, 80);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(74, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "افزودن";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(130, 80);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(74, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmBuyDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 345);
            this.Controls.Add(fDrugLabel);
            this.Controls.Add(fCountLabel);
            this.Controls.Add(fPriceLabel);
            this.Controls.Add(this.cmbDrug);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgDetail);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuyDetail";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "لیست خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuyDetail_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBuyDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDrugs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDrugsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.DataGridViewComboBoxColumn fxDrugDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPriceDataGridViewTextBoxColumn;
        public System.Windows.Forms.BindingSource tblBuyDetailBindingSource;
        private DsBuy dsBuy;
        public DsDrugs dsDrugs;
        public System.Windows.Forms.BindingSource tblDrugsBindingSource;
        public DrugStore.DsDrugsTableAdapters.tblDrugsTableAdapter tblDrugsTableAdapter;
        private System.Windows.Forms.ComboBox cmbDrug;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
    }
}
