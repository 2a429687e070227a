namespace DrugStore
{
    partial class frmBuy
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
            this.dgBuy = new System.Windows.Forms.DataGridView();
            this.fIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fxProducerDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dsProducer = new DrugStore.DsProducer();
            this.fDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTotalPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fAgentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblBuyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsBuy = new DrugStore.DsBuy();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.txtTotalPrice = new System.Windows.Forms.TextBox();
            this.txtAgent = new System.Windows.Forms.TextBox();
            this.cmbProducer = new System.Windows.Forms.ComboBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.tblBuyTableAdapter = new DrugStore.DsBuyTableAdapters.tblBuyTableAdapter();
            this.tblProducersTableAdapter = new DrugStore.DsProducerTableAdapters.tblProducersTableAdapter();
            this.btnDrugList = new System.Windows.Forms.Button();
            this.tblBuyDetailTableAdapter = new DrugStore.DsBuyTableAdapters.tblBuyDetailTableAdapter();
            this.btnFactor = new System.Windows.Forms.Button();
            System.Windows.Forms.Label fDateLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label fxProducerLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label fTotalPriceLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label fAgentLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProducer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBuyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBuy)).BeginInit();
            this.SuspendLayout();
            // 
            // fDateLabel
            // 
            fDateLabel.AutoSize = true;
            fDateLabel.Location = new System.Drawing.Point(544, 30);
            fDateLabel.Name = "fDateLabel";
            fDateLabel.Size = new System.Drawing.Size(35, 13);
            fDateLabel.TabIndex = 7;
            fDateLabel.Text = "تاریخ :";
            // 
            // fxProducerLabel
            // 
            fxProducerLabel.AutoSize = true;
            fxProducerLabel.Location = new System.Drawing.Point(543, 67);
            fxProducerLabel.Name = "fxProducerLabel";
            fxProducerLabel.Size = new System.Drawing.Size(48, 13);
            fxProducerLabel.TabIndex = 4;
            fxProducerLabel.Text = "فروشنده";
            // 
            // fTotalPriceLabel
            // 
            fTotalPriceLabel.AutoSize = true;
            fTotalPriceLabel.Location = new System.Drawing.Point(271, 30);
            fTotalPriceLabel.Name = "fTotalPriceLabel";
            fTotalPriceLabel.Size = new System.Drawing.Size(63, 13);
            fTotalPriceLabel.TabIndex = 9;
            fTotalPriceLabel.Text = "قیمت کلی :";
            // 
            // fAgentLabel
            // 
            fAgentLabel.AutoSize = true;
            fAgentLabel.Location = new System.Drawing.Point(271, 68);
            fAgentLabel.Name = "fAgentLabel";
            fAgentLabel.Size = new System.Drawing.Size(45, 13);
            fAgentLabel.TabIndex = 25;
            fAgentLabel.Text = "نماینده :";
            // 
            // dgBuy
            // 
            this.dgBuy.AllowUserToAddRows = false;
            this.dgBuy.AllowUserToDeleteRows = false;
            this.dgBuy.AllowUserToResizeRows = false;
            this.dgBuy.AutoGenerateColumns = false;
            this.dgBuy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgBuy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fIdDataGridViewTextBoxColumn,
            this.fxProducerDataGridViewComboBoxColumn,
            this.fDateDataGridViewTextBoxColumn,
            this.fTotalPriceDataGridViewTextBoxColumn,
            this.fAgentDataGridViewTextBoxColumn});
            this.dgBuy.DataSource = this.tblBuyBindingSource;
            this.dgBuy.Location = new System.Drawing.Point(10, 166);
            this.dgBuy.Name = "dgBuy";
            this.dgBuy.ReadOnly = true;
            this.dgBuy.RowHeadersVisible = false;
            this.dgBuy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgBuy.Size = new System.Drawing.Size(598, 298);
            this.dgBuy.TabIndex = 2;
            this.dgBuy.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgBuy_DataError);
            this.dgBuy.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(ComboBoxColumnText.Format);
            // 
            // fIdDataGridViewTextBoxColumn
            // 
            this.fIdDataGridViewTextBoxColumn.DataPropertyName = "fId";
            this.fIdDataGridViewTextBoxColumn.HeaderText = "fId";
            this.fIdDataGridViewTextBoxColumn.Name = "fIdDataGridViewTextBoxColumn";
            this.fIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.fIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // fxProducerDataGridViewComboBoxColumn
            // 
            this.fxProducerDataGridViewComboBoxColumn.DataPropertyName = "fxProducer";
            this.fxProducerDataGridViewComboBoxColumn.DataSource = this.dsProducer.tblProducers;
            this.fxProducerDataGridViewComboBoxColumn.DisplayMember = "fName";
            this.fxProducerDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.fxProducerDataGridViewComboBoxColumn.HeaderText = "تولید کننده";
            this.fxProducerDataGridViewComboBoxColumn.Name = "fxProducerDataGridViewComboBoxColumn";
            this.fxProducerDataGridViewComboBoxColumn.ReadOnly = true;
            this.fxProducerDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fxProducerDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.fxProducerDataGridViewComboBoxColumn.ValueMember = "fId";
            // 
            // dsProducer
            // 
            this.dsProducer.DataSetName = "DsProducer";
            this.dsProducer.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fDateDataGridViewTextBoxColumn
            // 
            this.fDateDataGridViewTextBoxColumn.DataPropertyName = "fDate";
            this.fDateDataGridViewTextBoxColumn.HeaderText = "تاریخ";
            this.fDateDataGridViewTextBoxColumn.Name = "fDateDataGridViewTextBoxColumn";
            this.fDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fTotalPriceDataGridViewTextBoxColumn
            // 
            this.fTotalPriceDataGridViewTextBoxColumn.DataPropertyName = "fTotalPrice";
            this.fTotalPriceDataGridViewTextBoxColumn.HeaderText = "قیمت کلی";
            this.fTotalPriceDataGridViewTextBoxColumn.Name = "fTotalPriceDataGridViewTextBoxColumn";
            this.fTotalPriceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fAgentDataGridViewTextBoxColumn
            // 
            this.fAgentDataGridViewTextBoxColumn.DataPropertyName = "fAgent";
            this.fAgentDataGridViewTextBoxColumn.HeaderText = "نماینده تحویل";
            this.fAgentDataGridViewTextBoxColumn.Name = "fAgentDataGridViewTextBoxColumn";
            this.fAgentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tblBuyBindingSource
            // 
            this.tblBuyBindingSource.DataMember = "tblBuy";
            this.tblBuyBindingSource.DataSource = this.dsBuy;
            // 
            // dsBuy
            // 
            this.dsBuy.DataSetName = "DsBuy";
            this.dsBuy.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtDate
            // 
            this.txtDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBuyBindingSource, "fDate", true));
            this.txtDate.Location = new System.Drawing.Point(393, 25);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(148, 21);
            this.txtDate.TabIndex = 6;
            this.txtDate.Leave += new System.EventHandler(this.txtDate_Leave);
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBuyBindingSource, "fTotalPrice", true));
            this.txtTotalPrice.Location = new System.Drawing.Point(120, 26);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.Size = new System.Drawing.Size(148, 21);
            this.txtTotalPrice.TabIndex = 10;
            // 
            // txtAgent
            // 
            this.txtAgent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBuyBindingSource, "fAgent", true));
            this.txtAgent.Location = new System.Drawing.Point(120, 64);
            this.txtAgent.Name = "txtAgent";
            this.txtAgent.Size = new System.Drawing.Size(148, 21);
            this.txtAgent.TabIndex = 24;
            // 
            // cmbProducer
            // 
            this.cmbProducer.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblBuyBindingSource, "fxProducer", true));
            this.cmbProducer.DataSource = this.dsProducer.tblProducers;
            this.cmbProducer.DisplayMember = "fName";
            this.cmbProducer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProducer.FormattingEnabled = true;
            this.cmbProducer.Location = new System.Drawing.Point(393, 64);
            this.cmbProducer.Name = "cmbProducer";
            this.cmbProducer.Size = new System.Drawing.Size(148, 21);
            this.cmbProducer.TabIndex = 26;
            this.cmbProducer.ValueMember = "fId";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(275, 120);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(72, 23);
            this.btnAccept.TabIndex = 27;
            this.btnAccept.Text = "ذخیره";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(186, 120);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(74, 23);
            this.btnDelete.TabIndex = 29;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(361, 120);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(74, 23);
            this.btnNew.TabIndex = 28;
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // tblBuyTableAdapter
            // 
            this.tblBuyTableAdapter.ClearBeforeFill = true;
            // 
            // tblProducersTableAdapter
            // 
            this.tblProducersTableAdapter.ClearBeforeFill = true;
            // 
            // btnDrugList
            // 
            this.btnDrugList.Location = new System.Drawing.Point(36, 26);
            this.btnDrugList.Name = "btnDrugList";
            this.btnDrugList.Size = new System.Drawing.Size(78, 23);
            this.btnDrugList.TabIndex = 30;
            this.btnDrugList.Text = "لیست خرید";
            this.btnDrugList.UseVisualStyleBackColor = true;
            this.btnDrugList.Click += new System.EventHandler(this.btnDrugList_Click);
            // 
            // tblBuyDetailTableAdapter
            // 
            this.tblBuyDetailTableAdapter.ClearBeforeFill = true;
            // 
            // btnFactor
            // 
            this.btnFactor.Location = new System.Drawing.Point(533, 137);
            this.btnFactor.Name = "btnFactor";
            this.btnFactor.Size = new System.Drawing.Size(75, 23);
            this.btnFactor.TabIndex = 31;
            this.btnFactor.Text = "صدور فاکتور";
            this.btnFactor.UseVisualStyleBackColor = true;
            this.btnFactor.Click += new System.EventHandler(this.btnFactor_Click);
            // 
            // frmBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 476);
            this.Controls.Add(this.btnFactor);
            this.Controls.Add(this.btnDrugList);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.cmbProducer);
            this.Controls.Add(fAgentLabel);
            this.Controls.Add(this.txtAgent);
            this.Controls.Add(fTotalPriceLabel);
            this.Controls.Add(this.txtTotalPrice);
            this.Controls.Add(fDateLabel);
            this.Controls.Add(fxProducerLabel);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.dgBuy);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuy";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خرید دارو";
            this.Load += new System.EventHandler(this.frmBuy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProducer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBuyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBuy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgBuy;
        private System.Windows.Forms.TextBox txtDate;
        public System.Windows.Forms.TextBox txtTotalPrice;
        private System.Windows.Forms.TextBox txtAgent;
        private System.Windows.Forms.ComboBox cmbProducer;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnNew;
        private DsBuy dsBuy;
        private System.Windows.Forms.BindingSource tblBuyBindingSource;
        private DrugStore.DsBuyTableAdapters.tblBuyTableAdapter tblBuyTableAdapter;
        private DsProducer dsProducer;
        private DrugStore.DsProducerTableAdapters.tblProducersTableAdapter tblProducersTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn fxProducerDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fTotalPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fAgentDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btnDrugList;
        private DrugStore.DsBuyTableAdapters.tblBuyDetailTableAdapter tblBuyDetailTableAdapter;
        private System.Windows.Forms.Button btnFactor;
    }
}
