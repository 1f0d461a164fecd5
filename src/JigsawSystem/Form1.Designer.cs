namespace JigsawSystem
{
	partial class Form1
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listView1 = new System.Windows.Forms.ListView();
			this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.difficultyColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.piecesColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.missingPiecesColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.lastCompletedColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.widthColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.heightColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.idColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.nameLabel = new System.Windows.Forms.Label();
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.difficultyLabel = new System.Windows.Forms.Label();
			this.difficultyNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.piecesLabel = new System.Windows.Forms.Label();
			this.piecesNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.missingPiecesLabel = new System.Windows.Forms.Label();
			this.missingPiecesNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.lastCompletedLabel = new System.Windows.Forms.Label();
			this.lastCompletedDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.widthLabel = new System.Windows.Forms.Label();
			this.widthNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.heightLabel = new System.Windows.Forms.Label();
			this.heightNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.saveButton = new System.Windows.Forms.Button();
			this.changePictureButton = new System.Windows.Forms.Button();
			this.deleteButton = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.difficultyNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.piecesNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.missingPiecesNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.widthNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.heightNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.editToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(760, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.newToolStripMenuItem.Text = "&New";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.undoToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.editToolStripMenuItem.Text = "&Edit";
			// 
			// undoToolStripMenuItem
			// 
			this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			this.undoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.undoToolStripMenuItem.Text = "&Undo";
			this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
			// 
			// listView1
			// 
			this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.nameColumnHeader,
			this.difficultyColumnHeader,
			this.piecesColumnHeader,
			this.missingPiecesColumnHeader,
			this.lastCompletedColumnHeader,
			this.widthColumnHeader,
			this.heightColumnHeader,
			this.idColumnHeader});
			this.listView1.FullRowSelect = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(12, 27);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(736, 200);
			this.listView1.TabIndex = 1;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// nameColumnHeader
			// 
			this.nameColumnHeader.Text = "Name";
			this.nameColumnHeader.Width = 150;
			// 
			// difficultyColumnHeader
			// 
			this.difficultyColumnHeader.Text = "Difficulty";
			this.difficultyColumnHeader.Width = 70;
			// 
			// piecesColumnHeader
			// 
			this.piecesColumnHeader.Text = "Pieces";
			this.piecesColumnHeader.Width = 70;
			// 
			// missingPiecesColumnHeader
			// 
			this.missingPiecesColumnHeader.Text = "Missing Pieces";
			this.missingPiecesColumnHeader.Width = 95;
			// 
			// lastCompletedColumnHeader
			// 
			this.lastCompletedColumnHeader.Text = "Last Completed";
			this.lastCompletedColumnHeader.Width = 140;
			// 
			// widthColumnHeader
			// 
			this.widthColumnHeader.Text = "Width";
			this.widthColumnHeader.Width = 60;
			// 
			// heightColumnHeader
			// 
			this.heightColumnHeader.Text = "Height";
			this.heightColumnHeader.Width = 60;
			// 
			// idColumnHeader
			// 
			this.idColumnHeader.Text = "ID";
			this.idColumnHeader.Width = 40;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Location = new System.Drawing.Point(12, 236);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(240, 180);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// nameLabel
			// 
			this.nameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.nameLabel.AutoSize = true;
			this.nameLabel.Location = new System.Drawing.Point(270, 241);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(35, 13);
			this.nameLabel.TabIndex = 3;
			this.nameLabel.Text = "Name";
			// 
			// nameTextBox
			// 
			this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.nameTextBox.Location = new System.Drawing.Point(370, 238);
			this.nameTextBox.Name = "nameTextBox";
			this.nameTextBox.Size = new System.Drawing.Size(150, 20);
			this.nameTextBox.TabIndex = 4;
			// 
			// difficultyLabel
			// 
			this.difficultyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.difficultyLabel.AutoSize = true;
			this.difficultyLabel.Location = new System.Drawing.Point(270, 267);
			this.difficultyLabel.Name = "difficultyLabel";
			this.difficultyLabel.Size = new System.Drawing.Size(47, 13);
			this.difficultyLabel.TabIndex = 5;
			this.difficultyLabel.Text = "Difficulty";
			// 
			// difficultyNumericUpDown
			// 
			this.difficultyNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.difficultyNumericUpDown.Location = new System.Drawing.Point(370, 264);
			this.difficultyNumericUpDown.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.difficultyNumericUpDown.Name = "difficultyNumericUpDown";
			this.difficultyNumericUpDown.Size = new System.Drawing.Size(150, 20);
			this.difficultyNumericUpDown.TabIndex = 6;
			// 
			// piecesLabel
			// 
			this.piecesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.piecesLabel.AutoSize = true;
			this.piecesLabel.Location = new System.Drawing.Point(270, 293);
			this.piecesLabel.Name = "piecesLabel";
			this.piecesLabel.Size = new System.Drawing.Size(39, 13);
			this.piecesLabel.TabIndex = 7;
			this.piecesLabel.Text = "Pieces";
			// 
			// piecesNumericUpDown
			// 
			this.piecesNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.piecesNumericUpDown.Location = new System.Drawing.Point(370, 290);
			this.piecesNumericUpDown.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.piecesNumericUpDown.Name = "piecesNumericUpDown";
			this.piecesNumericUpDown.Size = new System.Drawing.Size(150, 20);
			this.piecesNumericUpDown.TabIndex = 8;
			// 
			// missingPiecesLabel
			// 
			this.missingPiecesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.missingPiecesLabel.AutoSize = true;
			this.missingPiecesLabel.Location = new System.Drawing.Point(270, 319);
			this.missingPiecesLabel.Name = "missingPiecesLabel";
			this.missingPiecesLabel.Size = new System.Drawing.Size(78, 13);
			this.missingPiecesLabel.TabIndex = 9;
			this.missingPiecesLabel.Text = "Missing Pieces";
			// 
			// missingPiecesNumericUpDown
			// 
			this.missingPiecesNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.missingPiecesNumericUpDown.Location = new System.Drawing.Point(370, 316);
			this.missingPiecesNumericUpDown.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.missingPiecesNumericUpDown.Name = "missingPiecesNumericUpDown";
			this.missingPiecesNumericUpDown.Size = new System.Drawing.Size(150, 20);
			this.missingPiecesNumericUpDown.TabIndex = 10;
			// 
			// lastCompletedLabel
			// 
			this.lastCompletedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lastCompletedLabel.AutoSize = true;
			this.lastCompletedLabel.Location = new System.Drawing.Point(270, 345);
			this.lastCompletedLabel.Name = "lastCompletedLabel";
			this.lastCompletedLabel.Size = new System.Drawing.Size(80, 13);
			this.lastCompletedLabel.TabIndex = 11;
			this.lastCompletedLabel.Text = "Last Completed";
			// 
			// lastCompletedDateTimePicker
			// 
			this.lastCompletedDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lastCompletedDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.lastCompletedDateTimePicker.Location = new System.Drawing.Point(370, 342);
			this.lastCompletedDateTimePicker.Name = "lastCompletedDateTimePicker";
			this.lastCompletedDateTimePicker.Size = new System.Drawing.Size(150, 20);
			this.lastCompletedDateTimePicker.TabIndex = 12;
			// 
			// widthLabel
			// 
			this.widthLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.widthLabel.AutoSize = true;
			this.widthLabel.Location = new System.Drawing.Point(270, 371);
			this.widthLabel.Name = "widthLabel";
			this.widthLabel.Size = new System.Drawing.Size(35, 13);
			this.widthLabel.TabIndex = 13;
			this.widthLabel.Text = "Width";
			// 
			// widthNumericUpDown
			// 
			this.widthNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.widthNumericUpDown.Location = new System.Drawing.Point(370, 368);
			this.widthNumericUpDown.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.widthNumericUpDown.Name = "widthNumericUpDown";
			this.widthNumericUpDown.Size = new System.Drawing.Size(150, 20);
			this.widthNumericUpDown.TabIndex = 14;
			// 
			// heightLabel
			// 
			this.heightLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.heightLabel.AutoSize = true;
			this.heightLabel.Location = new System.Drawing.Point(270, 397);
			this.heightLabel.Name = "heightLabel";
			this.heightLabel.Size = new System.Drawing.Size(38, 13);
			this.heightLabel.TabIndex = 15;
			this.heightLabel.Text = "Height";
			// 
			// heightNumericUpDown
			// 
			this.heightNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.heightNumericUpDown.Location = new System.Drawing.Point(370, 394);
			this.heightNumericUpDown.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.heightNumericUpDown.Name = "heightNumericUpDown";
			this.heightNumericUpDown.Size = new System.Drawing.Size(150, 20);
			this.heightNumericUpDown.TabIndex = 16;
			// 
			// saveButton
			// 
			this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.saveButton.Location = new System.Drawing.Point(540, 236);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(110, 23);
			this.saveButton.TabIndex = 17;
			this.saveButton.Text = "Save";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// changePictureButton
			// 
			this.changePictureButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.changePictureButton.Location = new System.Drawing.Point(540, 265);
			this.changePictureButton.Name = "changePictureButton";
			this.changePictureButton.Size = new System.Drawing.Size(110, 23);
			this.changePictureButton.TabIndex = 18;
			this.changePictureButton.Text = "Change Picture...";
			this.changePictureButton.UseVisualStyleBackColor = true;
			this.changePictureButton.Click += new System.EventHandler(this.changePictureButton_Click);
			// 
			// deleteButton
			// 
			this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.deleteButton.Enabled = false;
			this.deleteButton.Location = new System.Drawing.Point(540, 294);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(110, 23);
			this.deleteButton.TabIndex = 19;
			this.deleteButton.Text = "Delete";
			this.deleteButton.UseVisualStyleBackColor = true;
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All Files|*.*";
			this.openFileDialog1.Title = "Change Picture";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(760, 430);
			this.Controls.Add(this.deleteButton);
			this.Controls.Add(this.changePictureButton);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.heightNumericUpDown);
			this.Controls.Add(this.heightLabel);
			this.Controls.Add(this.widthNumericUpDown);
			this.Controls.Add(this.widthLabel);
			this.Controls.Add(this.lastCompletedDateTimePicker);
			this.Controls.Add(this.lastCompletedLabel);
			this.Controls.Add(this.missingPiecesNumericUpDown);
			this.Controls.Add(this.missingPiecesLabel);
			this.Controls.Add(this.piecesNumericUpDown);
			this.Controls.Add(this.piecesLabel);
			this.Controls.Add(this.difficultyNumericUpDown);
			this.Controls.Add(this.difficultyLabel);
			this.Controls.Add(this.nameTextBox);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "Jigsaw System";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.difficultyNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.piecesNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.missingPiecesNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.widthNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.heightNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader nameColumnHeader;
		private System.Windows.Forms.ColumnHeader difficultyColumnHeader;
		private System.Windows.Forms.ColumnHeader piecesColumnHeader;
		private System.Windows.Forms.ColumnHeader missingPiecesColumnHeader;
		private System.Windows.Forms.ColumnHeader lastCompletedColumnHeader;
		private System.Windows.Forms.ColumnHeader widthColumnHeader;
		private System.Windows.Forms.ColumnHeader heightColumnHeader;
		private System.Windows.Forms.ColumnHeader idColumnHeader;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.TextBox nameTextBox;
		private System.Windows.Forms.Label difficultyLabel;
		private System.Windows.Forms.NumericUpDown difficultyNumericUpDown;
		private System.Windows.Forms.Label piecesLabel;
		private System.Windows.Forms.NumericUpDown piecesNumericUpDown;
		private System.Windows.Forms.Label missingPiecesLabel;
		private System.Windows.Forms.NumericUpDown missingPiecesNumericUpDown;
		private System.Windows.Forms.Label lastCompletedLabel;
		private System.Windows.Forms.DateTimePicker lastCompletedDateTimePicker;
		private System.Windows.Forms.Label widthLabel;
		private System.Windows.Forms.NumericUpDown widthNumericUpDown;
		private System.Windows.Forms.Label heightLabel;
		private System.Windows.Forms.NumericUpDown heightNumericUpDown;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Button changePictureButton;
		private System.Windows.Forms.Button deleteButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
	}
}
