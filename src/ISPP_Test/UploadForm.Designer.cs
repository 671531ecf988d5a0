namespace ISPP_Test
{
    partial class UploadForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ISPPServiceDropDown = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SelectedFolderTextBox = new System.Windows.Forms.TextBox();
            this.FileListBox = new System.Windows.Forms.CheckedListBox();
            this.UploadMethodLabel = new System.Windows.Forms.Label();
            this.SOAPComms = new System.Windows.Forms.RadioButton();
            this.RESTComms = new System.Windows.Forms.RadioButton();
            this.AuthorititiveCheckbox = new System.Windows.Forms.CheckBox();
            this.UsernameTextBox = new System.Windows.Forms.TextBox();
            this.UsernameLabel = new System.Windows.Forms.Label();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.SelectFolderButton = new System.Windows.Forms.Button();
            this.OwnerLabel = new System.Windows.Forms.Label();
            this.OwnerTextBox = new System.Windows.Forms.TextBox();
            this.UploadButton = new System.Windows.Forms.Button();
            this.ResultsLabel = new System.Windows.Forms.Label();
            this.ResponseDataGridView = new System.Windows.Forms.DataGridView();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SelectAllCheckBox = new System.Windows.Forms.CheckBox();
            this.currentFileTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ResourceID = new System.Windows.Forms.TextBox();
            this.ClearChecksumButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ResponseDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ISPPServiceDropDown
            // 
            this.ISPPServiceDropDown.FormattingEnabled = true;
            this.ISPPServiceDropDown.Location = new System.Drawing.Point(60, 28);
            this.ISPPServiceDropDown.Name = "ISPPServiceDropDown";
            this.ISPPServiceDropDown.Size = new System.Drawing.Size(221, 21);
            this.ISPPServiceDropDown.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "&Server";
            // 
            // SelectedFolderTextBox
            // 
            this.SelectedFolderTextBox.Location = new System.Drawing.Point(334, 29);
            this.SelectedFolderTextBox.Name = "SelectedFolderTextBox";
            this.SelectedFolderTextBox.ReadOnly = true;
            this.SelectedFolderTextBox.Size = new System.Drawing.Size(452, 20);
            this.SelectedFolderTextBox.TabIndex = 29;
            this.SelectedFolderTextBox.TabStop = false;
            // 
            // FileListBox
            // 
            this.FileListBox.CheckOnClick = true;
            this.FileListBox.FormattingEnabled = true;
            this.FileListBox.Location = new System.Drawing.Point(334, 79);
            this.FileListBox.Name = "FileListBox";
            this.FileListBox.Size = new System.Drawing.Size(452, 109);
            this.FileListBox.Sorted = true;
            this.FileListBox.TabIndex = 9;
            // 
            // UploadMethodLabel
            // 
            this.UploadMethodLabel.AutoSize = true;
            this.UploadMethodLabel.Location = new System.Drawing.Point(12, 79);
            this.UploadMethodLabel.Name = "UploadMethodLabel";
            this.UploadMethodLabel.Size = new System.Drawing.Size(80, 13);
            this.UploadMethodLabel.TabIndex = 31;
            this.UploadMethodLabel.Text = "Upload &Method";
            // 
            // SOAPComms
            // 
            this.SOAPComms.AutoSize = true;
            this.SOAPComms.Location = new System.Drawing.Point(140, 77);
            this.SOAPComms.Name = "SOAPComms";
            this.SOAPComms.Size = new System.Drawing.Size(54, 17);
            this.SOAPComms.TabIndex = 2;
            this.SOAPComms.Text = "SOAP";
            this.SOAPComms.UseVisualStyleBackColor = true;
            // 
            // RESTComms
            // 
            this.RESTComms.AutoSize = true;
            this.RESTComms.Checked = true;
            this.RESTComms.Enabled = false;
            this.RESTComms.Location = new System.Drawing.Point(227, 75);
            this.RESTComms.Name = "RESTComms";
            this.RESTComms.Size = new System.Drawing.Size(54, 17);
            this.RESTComms.TabIndex = 3;
            this.RESTComms.TabStop = true;
            this.RESTComms.Text = "REST";
            this.RESTComms.UseVisualStyleBackColor = true;
            // 
            // AuthorititiveCheckbox
            // 
            this.AuthorititiveCheckbox.AutoSize = true;
            this.AuthorititiveCheckbox.Location = new System.Drawing.Point(189, 113);
            this.AuthorititiveCheckbox.Name = "AuthorititiveCheckbox";
            this.AuthorititiveCheckbox.Size = new System.Drawing.Size(81, 17);
            this.AuthorititiveCheckbox.TabIndex = 7;
            this.AuthorititiveCheckbox.Text = "Authorititive";
            this.AuthorititiveCheckbox.UseVisualStyleBackColor = true;
            // 
            // UsernameTextBox
            // 
            this.UsernameTextBox.Location = new System.Drawing.Point(73, 111);
            this.UsernameTextBox.Name = "UsernameTextBox";
            this.UsernameTextBox.Size = new System.Drawing.Size(100, 20);
            this.UsernameTextBox.TabIndex = 4;
            this.UsernameTextBox.Text = "admin";
            // 
            // UsernameLabel
            // 
            this.UsernameLabel.AutoSize = true;
            this.UsernameLabel.Location = new System.Drawing.Point(12, 114);
            this.UsernameLabel.Name = "UsernameLabel";
            this.UsernameLabel.Size = new System.Drawing.Size(55, 13);
            this.UsernameLabel.TabIndex = 34;
            this.UsernameLabel.Text = "&Username";
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new System.Drawing.Point(12, 156);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(53, 13);
            this.PasswordLabel.TabIndex = 37;
            this.PasswordLabel.Text = "&Password";
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new System.Drawing.Point(73, 153);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.Size = new System.Drawing.Size(100, 20);
            this.PasswordTextBox.TabIndex = 5;
            this.PasswordTextBox.Text = "PASSWORD_PLACEHOLDER";
            // 
            // SelectFolderButton
            // 
            this.SelectFolderButton.Location = new System.Drawing.Point(189, 153);
            this.SelectFolderButton.Name = "SelectFolderButton";
            this.SelectFolderButton.Size = new System.Drawing.Size(105, 23);
            this.SelectFolderButton.TabIndex = 8;
            this.SelectFolderButton.Text = "&Select Folder";
            this.SelectFolderButton.UseVisualStyleBackColor = true;
            this.SelectFolderButton.Click += new System.EventHandler(this.SelectFolderButton_Click);
            // 
            // OwnerLabel
            // 
            this.OwnerLabel.AutoSize = true;
            this.OwnerLabel.Location = new System.Drawing.Point(12, 197);
            this.OwnerLabel.Name = "OwnerLabel";
            this.OwnerLabel.Size = new System.Drawing.Size(38, 13);
            this.OwnerLabel.TabIndex = 40;
            this.OwnerLabel.Text = "&Owner";
            // 
            // OwnerTextBox
            // 
            this.OwnerTextBox.Location = new System.Drawing.Point(73, 197);
            this.OwnerTextBox.Name = "OwnerTextBox";
            this.OwnerTextBox.Size = new System.Drawing.Size(100, 20);
            this.OwnerTextBox.TabIndex = 6;
            this.OwnerTextBox.Text = "test";
            // 
            // UploadButton
            // 
            this.UploadButton.Location = new System.Drawing.Point(189, 197);
            this.UploadButton.Name = "UploadButton";
            this.UploadButton.Size = new System.Drawing.Size(105, 23);
            this.UploadButton.TabIndex = 10;
            this.UploadButton.Text = "&Upload";
            this.UploadButton.UseVisualStyleBackColor = true;
            this.UploadButton.Click += new System.EventHandler(this.UploadButton_Click);
            // 
            // ResultsLabel
            // 
            this.ResultsLabel.AutoSize = true;
            this.ResultsLabel.Location = new System.Drawing.Point(12, 242);
            this.ResultsLabel.Name = "ResultsLabel";
            this.ResultsLabel.Size = new System.Drawing.Size(42, 13);
            this.ResultsLabel.TabIndex = 43;
            this.ResultsLabel.Text = "&Results";
            // 
            // ResponseDataGridView
            // 
            this.ResponseDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ResponseDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ResponseDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ResponseDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ResponseDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.ResponseDataGridView.Location = new System.Drawing.Point(12, 268);
            this.ResponseDataGridView.Name = "ResponseDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ResponseDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ResponseDataGridView.Size = new System.Drawing.Size(1058, 358);
            this.ResponseDataGridView.TabIndex = 44;
            this.ResponseDataGridView.TabStop = false;
            // 
            // SelectAllCheckBox
            // 
            this.SelectAllCheckBox.AutoSize = true;
            this.SelectAllCheckBox.Checked = true;
            this.SelectAllCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SelectAllCheckBox.Location = new System.Drawing.Point(334, 56);
            this.SelectAllCheckBox.Name = "SelectAllCheckBox";
            this.SelectAllCheckBox.Size = new System.Drawing.Size(70, 17);
            this.SelectAllCheckBox.TabIndex = 45;
            this.SelectAllCheckBox.Text = "Select All";
            this.SelectAllCheckBox.UseVisualStyleBackColor = true;
            this.SelectAllCheckBox.CheckedChanged += new System.EventHandler(this.SelectAllCheckBox_CheckedChanged);
            // 
            // currentFileTextBox
            // 
            this.currentFileTextBox.Location = new System.Drawing.Point(334, 224);
            this.currentFileTextBox.Name = "currentFileTextBox";
            this.currentFileTextBox.ReadOnly = true;
            this.currentFileTextBox.Size = new System.Drawing.Size(452, 20);
            this.currentFileTextBox.TabIndex = 46;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(334, 206);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 47;
            this.label2.Text = "Current File";
            // 
            // ResourceID
            // 
            this.ResourceID.Location = new System.Drawing.Point(844, 56);
            this.ResourceID.Name = "ResourceID";
            this.ResourceID.Size = new System.Drawing.Size(156, 20);
            this.ResourceID.TabIndex = 48;
            // 
            // ClearChecksumButton
            // 
            this.ClearChecksumButton.Location = new System.Drawing.Point(844, 82);
            this.ClearChecksumButton.Name = "ClearChecksumButton";
            this.ClearChecksumButton.Size = new System.Drawing.Size(75, 23);
            this.ClearChecksumButton.TabIndex = 49;
            this.ClearChecksumButton.Text = "Clear";
            this.ClearChecksumButton.UseVisualStyleBackColor = true;
            this.ClearChecksumButton.Click += new System.EventHandler(this.ClearChecksumButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(925, 82);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 50;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // UploadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 661);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.ClearChecksumButton);
            this.Controls.Add(this.ResourceID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.currentFileTextBox);
            this.Controls.Add(this.SelectAllCheckBox);
            this.Controls.Add(this.ResponseDataGridView);
            this.Controls.Add(this.ResultsLabel);
            this.Controls.Add(this.UploadButton);
            this.Controls.Add(this.OwnerTextBox);
            this.Controls.Add(this.OwnerLabel);
            this.Controls.Add(this.SelectFolderButton);
            this.Controls.Add(this.PasswordTextBox);
            this.Controls.Add(this.PasswordLabel);
            this.Controls.Add(this.AuthorititiveCheckbox);
            this.Controls.Add(this.UsernameTextBox);
            this.Controls.Add(this.UsernameLabel);
            this.Controls.Add(this.RESTComms);
            this.Controls.Add(this.SOAPComms);
            this.Controls.Add(this.UploadMethodLabel);
            this.Controls.Add(this.FileListBox);
            this.Controls.Add(this.SelectedFolderTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ISPPServiceDropDown);
            this.Name = "UploadForm";
            this.Text = "Upload Form";
            ((System.ComponentModel.ISupportInitialize)(this.ResponseDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox ISPPServiceDropDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SelectedFolderTextBox;
        private System.Windows.Forms.CheckedListBox FileListBox;
        private System.Windows.Forms.Label UploadMethodLabel;
        private System.Windows.Forms.RadioButton SOAPComms;
        private System.Windows.Forms.RadioButton RESTComms;
        private System.Windows.Forms.CheckBox AuthorititiveCheckbox;
        private System.Windows.Forms.TextBox UsernameTextBox;
        private System.Windows.Forms.Label UsernameLabel;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.TextBox PasswordTextBox;
        private System.Windows.Forms.Button SelectFolderButton;
        private System.Windows.Forms.Label OwnerLabel;
        private System.Windows.Forms.TextBox OwnerTextBox;
        private System.Windows.Forms.Button UploadButton;
        private System.Windows.Forms.Label ResultsLabel;
        private System.Windows.Forms.DataGridView ResponseDataGridView;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.CheckBox SelectAllCheckBox;
        private System.Windows.Forms.TextBox currentFileTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ResourceID;
        private System.Windows.Forms.Button ClearChecksumButton;
        private System.Windows.Forms.Button DeleteButton;
    }
}
