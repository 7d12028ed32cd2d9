namespace evvaRa.API.Demo.WinForms.Views
{
    partial class PositionAssignedCandidateView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label actionCallLabel;
            System.Windows.Forms.Label actionCalledLabel;
            System.Windows.Forms.Label actionCalledByLabel;
            System.Windows.Forms.Label actionEmailLabel;
            System.Windows.Forms.Label actionEmailByLabel;
            System.Windows.Forms.Label actionFaxLabel;
            System.Windows.Forms.Label actionFaxByLabel;
            System.Windows.Forms.Label actionFaxDateLabel;
            System.Windows.Forms.Label actionEmailDateLabel;
            System.Windows.Forms.Label actionLetterLabel;
            System.Windows.Forms.Label actionLetterByLabel;
            System.Windows.Forms.Label actionLetterDateLabel;
            System.Windows.Forms.Label actionResumeLabel;
            System.Windows.Forms.Label actionResumeByLabel;
            System.Windows.Forms.Label actionResumeDateLabel;
            System.Windows.Forms.Label actionSmartCVLabel;
            System.Windows.Forms.Label actionSmartCVByLabel;
            System.Windows.Forms.Label actionWriteLabel;
            System.Windows.Forms.Label applicationSourceLabel;
            System.Windows.Forms.Label cCLabel;
            System.Windows.Forms.Label candidateIdLabel;
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.candidateIdTextBox = new System.Windows.Forms.TextBox();
            this.cCTextBox = new System.Windows.Forms.TextBox();
            this.applicationSourceTextBox = new System.Windows.Forms.TextBox();
            this.actionWriteCheckBox = new System.Windows.Forms.CheckBox();
            this.actionSmartCVByTextBox = new System.Windows.Forms.TextBox();
            this.actionSmartCVCheckBox = new System.Windows.Forms.CheckBox();
            this.actionResumeDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.actionResumeByTextBox = new System.Windows.Forms.TextBox();
            this.actionResumeCheckBox = new System.Windows.Forms.CheckBox();
            this.actionLetterDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.actionLetterByTextBox = new System.Windows.Forms.TextBox();
            this.actionLetterCheckBox = new System.Windows.Forms.CheckBox();
            this.actionEmailDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.actionFaxDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.actionFaxByTextBox = new System.Windows.Forms.TextBox();
            this.actionFaxCheckBox = new System.Windows.Forms.CheckBox();
            this.actionEmailByTextBox = new System.Windows.Forms.TextBox();
            this.actionEmailCheckBox = new System.Windows.Forms.CheckBox();
            this.actionCalledByTextBox = new System.Windows.Forms.TextBox();
            this.actionCalledCheckBox = new System.Windows.Forms.CheckBox();
            this.actionCallCheckBox = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.iPositionAssignedCandidateViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            actionCallLabel = new System.Windows.Forms.Label();
            actionCalledLabel = new System.Windows.Forms.Label();
            actionCalledByLabel = new System.Windows.Forms.Label();
            actionEmailLabel = new System.Windows.Forms.Label();
            actionEmailByLabel = new System.Windows.Forms.Label();
            actionFaxLabel = new System.Windows.Forms.Label();
            actionFaxByLabel = new System.Windows.Forms.Label();
            actionFaxDateLabel = new System.Windows.Forms.Label();
            actionEmailDateLabel = new System.Windows.Forms.Label();
            actionLetterLabel = new System.Windows.Forms.Label();
            actionLetterByLabel = new System.Windows.Forms.Label();
            actionLetterDateLabel = new System.Windows.Forms.Label();
            actionResumeLabel = new System.Windows.Forms.Label();
            actionResumeByLabel = new System.Windows.Forms.Label();
            actionResumeDateLabel = new System.Windows.Forms.Label();
            actionSmartCVLabel = new System.Windows.Forms.Label();
            actionSmartCVByLabel = new System.Windows.Forms.Label();
            actionWriteLabel = new System.Windows.Forms.Label();
            applicationSourceLabel = new System.Windows.Forms.Label();
            cCLabel = new System.Windows.Forms.Label();
            candidateIdLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iPositionAssignedCandidateViewBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // actionCallLabel
            // 
            actionCallLabel.AutoSize = true;
            actionCallLabel.Location = new System.Drawing.Point(3, 0);
            actionCallLabel.Name = "actionCallLabel";
            actionCallLabel.Size = new System.Drawing.Size(60, 13);
            actionCallLabel.TabIndex = 0;
            actionCallLabel.Text = "Action Call:";
            // 
            // actionCalledLabel
            // 
            actionCalledLabel.AutoSize = true;
            actionCalledLabel.Location = new System.Drawing.Point(195, 0);
            actionCalledLabel.Name = "actionCalledLabel";
            actionCalledLabel.Size = new System.Drawing.Size(72, 13);
            actionCalledLabel.TabIndex = 2;
            actionCalledLabel.Text = "Action Called:";
            // 
            // actionCalledByLabel
            // 
            actionCalledByLabel.AutoSize = true;
            actionCalledByLabel.Location = new System.Drawing.Point(458, 0);
            actionCalledByLabel.Name = "actionCalledByLabel";
            actionCalledByLabel.Size = new System.Drawing.Size(87, 13);
            actionCalledByLabel.TabIndex = 4;
            actionCalledByLabel.Text = "Action Called By:";
            // 
            // actionEmailLabel
            // 
            actionEmailLabel.AutoSize = true;
            actionEmailLabel.Location = new System.Drawing.Point(3, 41);
            actionEmailLabel.Name = "actionEmailLabel";
            actionEmailLabel.Size = new System.Drawing.Size(68, 13);
            actionEmailLabel.TabIndex = 6;
            actionEmailLabel.Text = "Action Email:";
            // 
            // actionEmailByLabel
            // 
            actionEmailByLabel.AutoSize = true;
            actionEmailByLabel.Location = new System.Drawing.Point(195, 41);
            actionEmailByLabel.Name = "actionEmailByLabel";
            actionEmailByLabel.Size = new System.Drawing.Size(83, 13);
            actionEmailByLabel.TabIndex = 8;
            actionEmailByLabel.Text = "Action Email By:";
            // 
            // actionFaxLabel
            // 
            actionFaxLabel.AutoSize = true;
            actionFaxLabel.Location = new System.Drawing.Point(3, 88);
            actionFaxLabel.Name = "actionFaxLabel";
            actionFaxLabel.Size = new System.Drawing.Size(60, 13);
            actionFaxLabel.TabIndex = 10;
            actionFaxLabel.Text = "Action Fax:";
            // 
            // actionFaxByLabel
            // 
            actionFaxByLabel.AutoSize = true;
            actionFaxByLabel.Location = new System.Drawing.Point(195, 88);
            actionFaxByLabel.Name = "actionFaxByLabel";
            actionFaxByLabel.Size = new System.Drawing.Size(75, 13);
            actionFaxByLabel.TabIndex = 12;
            actionFaxByLabel.Text = "Action Fax By:";
            // 
            // actionFaxDateLabel
            // 
            actionFaxDateLabel.AutoSize = true;
            actionFaxDateLabel.Location = new System.Drawing.Point(458, 88);
            actionFaxDateLabel.Name = "actionFaxDateLabel";
            actionFaxDateLabel.Size = new System.Drawing.Size(86, 13);
            actionFaxDateLabel.TabIndex = 14;
            actionFaxDateLabel.Text = "Action Fax Date:";
            // 
            // actionEmailDateLabel
            // 
            actionEmailDateLabel.AutoSize = true;
            actionEmailDateLabel.Location = new System.Drawing.Point(458, 41);
            actionEmailDateLabel.Name = "actionEmailDateLabel";
            actionEmailDateLabel.Size = new System.Drawing.Size(94, 13);
            actionEmailDateLabel.TabIndex = 16;
            actionEmailDateLabel.Text = "Action Email Date:";
            // 
            // actionLetterLabel
            // 
            actionLetterLabel.AutoSize = true;
            actionLetterLabel.Location = new System.Drawing.Point(3, 159);
            actionLetterLabel.Name = "actionLetterLabel";
            actionLetterLabel.Size = new System.Drawing.Size(70, 13);
            actionLetterLabel.TabIndex = 18;
            actionLetterLabel.Text = "Action Letter:";
            // 
            // actionLetterByLabel
            // 
            actionLetterByLabel.AutoSize = true;
            actionLetterByLabel.Location = new System.Drawing.Point(195, 159);
            actionLetterByLabel.Name = "actionLetterByLabel";
            actionLetterByLabel.Size = new System.Drawing.Size(85, 13);
            actionLetterByLabel.TabIndex = 20;
            actionLetterByLabel.Text = "Action Letter By:";
            // 
            // actionLetterDateLabel
            // 
            actionLetterDateLabel.AutoSize = true;
            actionLetterDateLabel.Location = new System.Drawing.Point(458, 159);
            actionLetterDateLabel.Name = "actionLetterDateLabel";
            actionLetterDateLabel.Size = new System.Drawing.Size(96, 13);
            actionLetterDateLabel.TabIndex = 22;
            actionLetterDateLabel.Text = "Action Letter Date:";
            // 
            // actionResumeLabel
            // 
            actionResumeLabel.AutoSize = true;
            actionResumeLabel.Location = new System.Drawing.Point(3, 228);
            actionResumeLabel.Name = "actionResumeLabel";
            actionResumeLabel.Size = new System.Drawing.Size(49, 26);
            actionResumeLabel.TabIndex = 24;
            actionResumeLabel.Text = "Action Resume:";
            // 
            // actionResumeByLabel
            // 
            actionResumeByLabel.AutoSize = true;
            actionResumeByLabel.Location = new System.Drawing.Point(195, 228);
            actionResumeByLabel.Name = "actionResumeByLabel";
            actionResumeByLabel.Size = new System.Drawing.Size(97, 13);
            actionResumeByLabel.TabIndex = 26;
            actionResumeByLabel.Text = "Action Resume By:";
            // 
            // actionResumeDateLabel
            // 
            actionResumeDateLabel.AutoSize = true;
            actionResumeDateLabel.Location = new System.Drawing.Point(458, 228);
            actionResumeDateLabel.Name = "actionResumeDateLabel";
            actionResumeDateLabel.Size = new System.Drawing.Size(108, 13);
            actionResumeDateLabel.TabIndex = 28;
            actionResumeDateLabel.Text = "Action Resume Date:";
            // 
            // actionSmartCVLabel
            // 
            actionSmartCVLabel.AutoSize = true;
            actionSmartCVLabel.Location = new System.Drawing.Point(3, 300);
            actionSmartCVLabel.Name = "actionSmartCVLabel";
            actionSmartCVLabel.Size = new System.Drawing.Size(70, 26);
            actionSmartCVLabel.TabIndex = 30;
            actionSmartCVLabel.Text = "Action Smart CV:";
            // 
            // actionSmartCVByLabel
            // 
            actionSmartCVByLabel.AutoSize = true;
            actionSmartCVByLabel.Location = new System.Drawing.Point(195, 300);
            actionSmartCVByLabel.Name = "actionSmartCVByLabel";
            actionSmartCVByLabel.Size = new System.Drawing.Size(99, 13);
            actionSmartCVByLabel.TabIndex = 32;
            actionSmartCVByLabel.Text = "Action Smart CVBy:";
            // 
            // actionWriteLabel
            // 
            actionWriteLabel.AutoSize = true;
            actionWriteLabel.Location = new System.Drawing.Point(3, 375);
            actionWriteLabel.Name = "actionWriteLabel";
            actionWriteLabel.Size = new System.Drawing.Size(68, 13);
            actionWriteLabel.TabIndex = 34;
            actionWriteLabel.Text = "Action Write:";
            // 
            // applicationSourceLabel
            // 
            applicationSourceLabel.AutoSize = true;
            applicationSourceLabel.Location = new System.Drawing.Point(195, 375);
            applicationSourceLabel.Name = "applicationSourceLabel";
            applicationSourceLabel.Size = new System.Drawing.Size(99, 13);
            applicationSourceLabel.TabIndex = 36;
            applicationSourceLabel.Text = "Application Source:";
            // 
            // cCLabel
            // 
            cCLabel.AutoSize = true;
            cCLabel.Location = new System.Drawing.Point(458, 375);
            cCLabel.Name = "cCLabel";
            cCLabel.Size = new System.Drawing.Size(24, 13);
            cCLabel.TabIndex = 38;
            cCLabel.Text = "CC:";
            // 
            // candidateIdLabel
            // 
            candidateIdLabel.AutoSize = true;
            candidateIdLabel.Location = new System.Drawing.Point(458, 300);
            candidateIdLabel.Name = "candidateIdLabel";
            candidateIdLabel.Size = new System.Drawing.Size(70, 13);
            candidateIdLabel.TabIndex = 42;
            candidateIdLabel.Text = "Candidate Id:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.21608F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.78392F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 367F));
            this.tableLayoutPanel1.Controls.Add(candidateIdLabel, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.candidateIdTextBox, 5, 5);
            this.tableLayoutPanel1.Controls.Add(cCLabel, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.cCTextBox, 5, 6);
            this.tableLayoutPanel1.Controls.Add(applicationSourceLabel, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.applicationSourceTextBox, 3, 6);
            this.tableLayoutPanel1.Controls.Add(actionWriteLabel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.actionWriteCheckBox, 1, 6);
            this.tableLayoutPanel1.Controls.Add(actionSmartCVByLabel, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.actionSmartCVByTextBox, 3, 5);
            this.tableLayoutPanel1.Controls.Add(actionSmartCVLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.actionSmartCVCheckBox, 1, 5);
            this.tableLayoutPanel1.Controls.Add(actionResumeDateLabel, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.actionResumeDateDateTimePicker, 5, 4);
            this.tableLayoutPanel1.Controls.Add(actionResumeByLabel, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.actionResumeByTextBox, 3, 4);
            this.tableLayoutPanel1.Controls.Add(actionResumeLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.actionResumeCheckBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(actionLetterDateLabel, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.actionLetterDateDateTimePicker, 5, 3);
            this.tableLayoutPanel1.Controls.Add(actionLetterByLabel, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.actionLetterByTextBox, 3, 3);
            this.tableLayoutPanel1.Controls.Add(actionLetterLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.actionLetterCheckBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(actionEmailDateLabel, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.actionEmailDateDateTimePicker, 5, 1);
            this.tableLayoutPanel1.Controls.Add(actionFaxDateLabel, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.actionFaxDateDateTimePicker, 5, 2);
            this.tableLayoutPanel1.Controls.Add(actionFaxByLabel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.actionFaxByTextBox, 3, 2);
            this.tableLayoutPanel1.Controls.Add(actionFaxLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.actionFaxCheckBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(actionEmailByLabel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.actionEmailByTextBox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(actionEmailLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.actionEmailCheckBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(actionCalledByLabel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.actionCalledByTextBox, 5, 0);
            this.tableLayoutPanel1.Controls.Add(actionCalledLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.actionCalledCheckBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(actionCallLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.actionCallCheckBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.10145F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.89855F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(947, 581);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // candidateIdTextBox
            // 
            this.candidateIdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iPositionAssignedCandidateViewBindingSource, "CandidateId", true));
            this.candidateIdTextBox.Location = new System.Drawing.Point(582, 303);
            this.candidateIdTextBox.Name = "candidateIdTextBox";
            this.candidateIdTextBox.Size = new System.Drawing.Size(100, 20);
            this.candidateIdTextBox.TabIndex = 43;
            // 
            // cCTextBox
            // 
            this.cCTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iPositionAssignedCandidateViewBindingSource, "CC", true));
            this.cCTextBox.Location = new System.Drawing.Point(582, 378);
            this.cCTextBox.Name = "cCTextBox";
            this.cCTextBox.Size = new System.Drawing.Size(314, 20);
            this.cCTextBox.TabIndex = 39;
            // 
            // applicationSourceTextBox
            // 
            this.applicationSourceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iPositionAssignedCandidateViewBindingSource, "ApplicationSource", true));
            this.applicationSourceTextBox.Location = new System.Drawing.Point(319, 378);
            this.applicationSourceTextBox.Name = "applicationSourceTextBox";
            this.applicationSourceTextBox.Size = new System.Drawing.Size(100, 20);
            this.applicationSourceTextBox.TabIndex = 37;
            // 
            // actionWriteCheckBox
            // 
            this.actionWriteCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.iPositionAssignedCandidateViewBindingSource, "ActionWrite", true));
            this.actionWriteCheckBox.Location = new System.Drawing.Point(86, 378);
            this.actionWriteCheckBox.Name = "actionWriteCheckBox";
            this.actionWriteCheckBox.Size = new System.Drawing.Size(103, 24);
            this.actionWriteCheckBox.TabIndex = 35;
            this.actionWriteCheckBox.UseVisualStyleBackColor = true;
            // 
            // actionSmartCVByTextBox
            // 
            this.actionSmartCVByTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iPositionAssignedCandidateViewBindingSource, "ActionSmartCVBy", true));
            this.actionSmartCVByTextBox.Location = new System.Drawing.Point(319, 303);
            this.actionSmartCVByTextBox.Name = "actionSmartCVByTextBox";
            this.actionSmartCVByTextBox.Size = new System.Drawing.Size(100, 20);
            this.actionSmartCVByTextBox.TabIndex = 33;
            // 
            // actionSmartCVCheckBox
            // 
            this.actionSmartCVCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.iPositionAssignedCandidateViewBindingSource, "ActionSmartCV", true));
            this.actionSmartCVCheckBox.Location = new System.Drawing.Point(86, 303);
            this.actionSmartCVCheckBox.Name = "actionSmartCVCheckBox";
            this.actionSmartCVCheckBox.Size = new System.Drawing.Size(103, 24);
            this.actionSmartCVCheckBox.TabIndex = 31;
            this.actionSmartCVCheckBox.UseVisualStyleBackColor = true;
            // 
            // actionResumeDateDateTimePicker
            // 
            this.actionResumeDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.iPositionAssignedCandidateViewBindingSource, "ActionResumeDate", true));
            this.actionResumeDateDateTimePicker.Location = new System.Drawing.Point(582, 231);
            this.actionResumeDateDateTimePicker.Name = "actionResumeDateDateTimePicker";
            this.actionResumeDateDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.actionResumeDateDateTimePicker.TabIndex = 29;
            // 
            // actionResumeByTextBox
            // 
            this.actionResumeByTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iPositionAssignedCandidateViewBindingSource, "ActionResumeBy", true));
            this.actionResumeByTextBox.Location = new System.Drawing.Point(319, 231);
            this.actionResumeByTextBox.Name = "actionResumeByTextBox";
            this.actionResumeByTextBox.Size = new System.Drawing.Size(100, 20);
            this.actionResumeByTextBox.TabIndex = 27;
            // 
            // actionResumeCheckBox
            // 
            this.actionResumeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.iPositionAssignedCandidateViewBindingSource, "ActionResume", true));
            this.actionResumeCheckBox.Location = new System.Drawing.Point(86, 231);
            this.actionResumeCheckBox.Name = "actionResumeCheckBox";
            this.actionResumeCheckBox.Size = new System.Drawing.Size(103, 24);
            this.actionResumeCheckBox.TabIndex = 25;
            this.actionResumeCheckBox.UseVisualStyleBackColor = true;
            // 
            // actionLetterDateDateTimePicker
            // 
            this.actionLetterDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.iPositionAssignedCandidateViewBindingSource, "ActionLetterDate", true));
            this.actionLetterDateDateTimePicker.Location = new System.Drawing.Point(582, 162);
            this.actionLetterDateDateTimePicker.Name = "actionLetterDateDateTimePicker";
            this.actionLetterDateDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.actionLetterDateDateTimePicker.TabIndex = 23;
            // 
            // actionLetterByTextBox
            // 
            this.actionLetterByTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iPositionAssignedCandidateViewBindingSource, "ActionLetterBy", true));
            this.actionLetterByTextBox.Location = new System.Drawing.Point(319, 162);
            this.actionLetterByTextBox.Name = "actionLetterByTextBox";
            this.actionLetterByTextBox.Size = new System.Drawing.Size(100, 20);
            this.actionLetterByTextBox.TabIndex = 21;
            // 
            // actionLetterCheckBox
            // 
            this.actionLetterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.iPositionAssignedCandidateViewBindingSource, "ActionLetter", true));
            this.actionLetterCheckBox.Location = new System.Drawing.Point(86, 162);
            this.actionLetterCheckBox.Name = "actionLetterCheckBox";
            this.actionLetterCheckBox.Size = new System.Drawing.Size(103, 24);
            this.actionLetterCheckBox.TabIndex = 19;
            this.actionLetterCheckBox.UseVisualStyleBackColor = true;
            // 
            // actionEmailDateDateTimePicker
            // 
            this.actionEmailDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.iPositionAssignedCandidateViewBindingSource, "ActionEmailDate", true));
            this.actionEmailDateDateTimePicker.Location = new System.Drawing.Point(582, 44);
            this.actionEmailDateDateTimePicker.Name = "actionEmailDateDateTimePicker";
            this.actionEmailDateDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.actionEmailDateDateTimePicker.TabIndex = 17;
            // 
            // actionFaxDateDateTimePicker
            // 
            this.actionFaxDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.iPositionAssignedCandidateViewBindingSource, "ActionFaxDate", true));
            this.actionFaxDateDateTimePicker.Location = new System.Drawing.Point(582, 91);
            this.actionFaxDateDateTimePicker.Name = "actionFaxDateDateTimePicker";
            this.actionFaxDateDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.actionFaxDateDateTimePicker.TabIndex = 15;
            // 
            // actionFaxByTextBox
            // 
            this.actionFaxByTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iPositionAssignedCandidateViewBindingSource, "ActionFaxBy", true));
            this.actionFaxByTextBox.Location = new System.Drawing.Point(319, 91);
            this.actionFaxByTextBox.Name = "actionFaxByTextBox";
            this.actionFaxByTextBox.Size = new System.Drawing.Size(100, 20);
            this.actionFaxByTextBox.TabIndex = 13;
            // 
            // actionFaxCheckBox
            // 
            this.actionFaxCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.iPositionAssignedCandidateViewBindingSource, "ActionFax", true));
            this.actionFaxCheckBox.Location = new System.Drawing.Point(86, 91);
            this.actionFaxCheckBox.Name = "actionFaxCheckBox";
            this.actionFaxCheckBox.Size = new System.Drawing.Size(103, 24);
            this.actionFaxCheckBox.TabIndex = 11;
            this.actionFaxCheckBox.UseVisualStyleBackColor = true;
            // 
            // actionEmailByTextBox
            // 
            this.actionEmailByTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iPositionAssignedCandidateViewBindingSource, "ActionEmailBy", true));
            this.actionEmailByTextBox.Location = new System.Drawing.Point(319, 44);
            this.actionEmailByTextBox.Name = "actionEmailByTextBox";
            this.actionEmailByTextBox.Size = new System.Drawing.Size(100, 20);
            this.actionEmailByTextBox.TabIndex = 9;
            // 
            // actionEmailCheckBox
            // 
            this.actionEmailCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.iPositionAssignedCandidateViewBindingSource, "ActionEmail", true));
            this.actionEmailCheckBox.Location = new System.Drawing.Point(86, 44);
            this.actionEmailCheckBox.Name = "actionEmailCheckBox";
            this.actionEmailCheckBox.Size = new System.Drawing.Size(103, 24);
            this.actionEmailCheckBox.TabIndex = 7;
            this.actionEmailCheckBox.UseVisualStyleBackColor = true;
            // 
            // actionCalledByTextBox
            // 
            this.actionCalledByTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iPositionAssignedCandidateViewBindingSource, "ActionCalledBy", true));
            this.actionCalledByTextBox.Location = new System.Drawing.Point(582, 3);
            this.actionCalledByTextBox.Name = "actionCalledByTextBox";
            this.actionCalledByTextBox.Size = new System.Drawing.Size(100, 20);
            this.actionCalledByTextBox.TabIndex = 5;
            // 
            // actionCalledCheckBox
            // 
            this.actionCalledCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.iPositionAssignedCandidateViewBindingSource, "ActionCalled", true));
            this.actionCalledCheckBox.Location = new System.Drawing.Point(319, 3);
            this.actionCalledCheckBox.Name = "actionCalledCheckBox";
            this.actionCalledCheckBox.Size = new System.Drawing.Size(104, 24);
            this.actionCalledCheckBox.TabIndex = 3;
            this.actionCalledCheckBox.UseVisualStyleBackColor = true;
            // 
            // actionCallCheckBox
            // 
            this.actionCallCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.iPositionAssignedCandidateViewBindingSource, "ActionCall", true));
            this.actionCallCheckBox.Location = new System.Drawing.Point(86, 3);
            this.actionCallCheckBox.Name = "actionCallCheckBox";
            this.actionCallCheckBox.Size = new System.Drawing.Size(103, 24);
            this.actionCallCheckBox.TabIndex = 1;
            this.actionCallCheckBox.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(86, 470);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(195, 470);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // iPositionAssignedCandidateViewBindingSource
            // 
            this.iPositionAssignedCandidateViewBindingSource.DataSource = typeof(evvaRa.API.Demo.WinForms.Views.Interface.IPositionAssignedCandidateView);
            // 
            // PositionAssignedCandidateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PositionAssignedCandidateView";
            this.Size = new System.Drawing.Size(947, 581);
            this.Load += new System.EventHandler(this.PositionAssignedPartnerView_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iPositionAssignedCandidateViewBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox cCTextBox;
        private System.Windows.Forms.BindingSource iPositionAssignedCandidateViewBindingSource;
        private System.Windows.Forms.TextBox applicationSourceTextBox;
        private System.Windows.Forms.CheckBox actionWriteCheckBox;
        private System.Windows.Forms.TextBox actionSmartCVByTextBox;
        private System.Windows.Forms.CheckBox actionSmartCVCheckBox;
        private System.Windows.Forms.DateTimePicker actionResumeDateDateTimePicker;
        private System.Windows.Forms.TextBox actionResumeByTextBox;
        private System.Windows.Forms.CheckBox actionResumeCheckBox;
        private System.Windows.Forms.DateTimePicker actionLetterDateDateTimePicker;
        private System.Windows.Forms.TextBox actionLetterByTextBox;
        private System.Windows.Forms.CheckBox actionLetterCheckBox;
        private System.Windows.Forms.DateTimePicker actionEmailDateDateTimePicker;
        private System.Windows.Forms.DateTimePicker actionFaxDateDateTimePicker;
        private System.Windows.Forms.TextBox actionFaxByTextBox;
        private System.Windows.Forms.CheckBox actionFaxCheckBox;
        private System.Windows.Forms.TextBox actionEmailByTextBox;
        private System.Windows.Forms.CheckBox actionEmailCheckBox;
        private System.Windows.Forms.TextBox actionCalledByTextBox;
        private System.Windows.Forms.CheckBox actionCalledCheckBox;
        private System.Windows.Forms.CheckBox actionCallCheckBox;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox candidateIdTextBox;
    }
}
