using System;
using System.Drawing;
using System.Windows.Forms;

namespace JigsawSystem
{
	/// <summary>
	/// The main window: the list of jigsaws, the picture and the details of the selected one.
	/// Every change takes its undo snapshot first, then makes the database call in JigsawSystem.
	/// </summary>
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
		}

		//fills the list with the rows that getJigsawValues returns, one column each
		public void setJigsawList(string[,] jigsawList)
		{
			listView1.Items.Clear();
			for(int i = 0; i < jigsawList.GetLength(0); i++)
			{
				ListViewItem item = new ListViewItem(jigsawList[i,0]);
				for(int j = 1; j < jigsawList.GetLength(1); j++)
					item.SubItems.Add(jigsawList[i,j]);
				listView1.Items.Add(item);
			}
			//delete is usable only while there is a jigsaw
			setDeleteButtonEnabled(listView1.Items.Count > 0);
		}//void setJigsawList

		public void setDeleteButtonEnabled(bool enabled)
		{
			deleteButton.Enabled = enabled;
		}//void setDeleteButtonEnabled

		public void setUndoToolStripMenuItemEnabled(bool enabled)
		{
			undoToolStripMenuItem.Enabled = enabled;
		}//void setUndoToolStripMenuItemEnabled

		public void setPictureBox(Image img)
		{
			pictureBox1.Image = img;
		}//void setPictureBox

		//returns the ID (column 7) of the selected jigsaw, or 0 when none is selected
		private int getSelectedJigsawID()
		{
			if(listView1.SelectedItems.Count == 0)
				return 0;
			return int.Parse(listView1.SelectedItems[0].SubItems[7].Text);
		}//int getSelectedJigsawID

		private void newToolStripMenuItem_Click(object sender, EventArgs e)
		{
			JigsawSystem.setUndo("New", true, 0);
			JigsawSystem.addJigsaw();
		}

		private void undoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			JigsawSystem.undo("undostack", "Undo");
		}

		//shows the picture and the details of the selected jigsaw
		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			int jid = getSelectedJigsawID();
			if(jid == 0)
				return;
			ListViewItem item = listView1.SelectedItems[0];
			setPictureBox(JigsawSystem.getJigsawImage(jid));
			nameTextBox.Text = JigsawSystem.getJigsawName(jid);
			difficultyNumericUpDown.Value = int.Parse(item.SubItems[1].Text);
			piecesNumericUpDown.Value = int.Parse(item.SubItems[2].Text);
			missingPiecesNumericUpDown.Value = int.Parse(item.SubItems[3].Text);
			lastCompletedDateTimePicker.Value = JigsawSystem.getJigsawDateTime(jid);
			widthNumericUpDown.Value = int.Parse(item.SubItems[5].Text);
			heightNumericUpDown.Value = int.Parse(item.SubItems[6].Text);
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			int jid = getSelectedJigsawID();
			if(jid == 0)
				return;
			JigsawSystem.setUndo("Edit", false, jid);
			JigsawSystem.setJigsawName(jid, nameTextBox.Text, false);
			JigsawSystem.setJigsawDifficulty(jid, (int)difficultyNumericUpDown.Value, false);
			JigsawSystem.setJigsawNumPieces(jid, (int)piecesNumericUpDown.Value, false);
			JigsawSystem.setJigsawMissingPieces(jid, (int)missingPiecesNumericUpDown.Value, false);
			JigsawSystem.setJigsawSizeW(jid, (int)widthNumericUpDown.Value, false);
			JigsawSystem.setJigsawSizeH(jid, (int)heightNumericUpDown.Value, false);
			JigsawSystem.setJigsawDateLastCompleted(jid, lastCompletedDateTimePicker.Value, true);
		}

		private void changePictureButton_Click(object sender, EventArgs e)
		{
			int jid = getSelectedJigsawID();
			if(jid == 0 || openFileDialog1.ShowDialog() != DialogResult.OK)
				return;
			JigsawSystem.setUndo("Change Picture", false, jid);
			JigsawSystem.setJigsawImage(jid, Image.FromFile(openFileDialog1.FileName));
		}

		private void deleteButton_Click(object sender, EventArgs e)
		{
			int jid = getSelectedJigsawID();
			if(jid == 0)
				return;
			JigsawSystem.setUndo("Delete", true, jid);
			JigsawSystem.deleteJigsaw(jid);
		}
	}
}
