/*
 * Tests run the program against a db4o file in a fresh temp folder and drive the main window the
 * way a user would. start repeats Main's setup steps, PerformClick fires the real handlers, and
 * rows reads the ListView back as strings. stop closes the container and disposes the window, so a
 * test can stop and start again on the same file to check what persists. storeJigsaws writes
 * jigsaws through its own container, which it closes, so it must run before start opens the file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Db4objects.Db4o;
using Xunit;

namespace JigsawSystem.Tests
{
	/// <summary>
	/// Runs the program on a database file in a temp folder, set up as Main sets it up, and uses
	/// it through the main window's menu items and buttons. All in one class, so that no two tests
	/// share JigsawSystem's static fields at once.
	/// </summary>
	public class JigsawSystemTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own random folder and
		/// an empty database.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		/// <summary>
		/// These stay null until start and go back to null in stop, so stop is harmless when called
		/// twice, once by a test and again by Dispose.
		/// </summary>
		private IObjectContainer db;
		private Form1 form;

		public JigsawSystemTests()
		{
			Directory.CreateDirectory(folder);
		}

		/// <summary>
		/// The container is closed before the folder is deleted recursively, so the database file
		/// is released first.
		/// </summary>
		public void Dispose()
		{
			stop();
			Directory.Delete(folder, true);
		}

		private string dbPath
		{
			// The path is the same for the whole test, so a stop followed by start reopens the
			// same stored data.
			get { return Path.Combine(folder, "jigsawdb.yap"); }
		}

		//the same steps as Main, on the temp database, with the window shown
		private void start()
		{
			form = new Form1();
			// Each start gets a new history manager, so nothing can be undone across a restart.
			JigsawSystem.HistoryManager01 = new HistoryManager();
			db = Db4oFactory.OpenFile(dbPath);
			// This writes the private static field named ps, giving the program the container
			// opened here.
			setStatic("ps", db);
			setStatic("Form01", form);
			form.setJigsawList(JigsawSystem.getJigsawValues());
			if(JigsawSystem.getJigsawCount() > 0)
				form.setDeleteButtonEnabled(true);
			// A fresh start has no snapshot, so undo begins disabled until a change calls setUndo.
			form.setUndoToolStripMenuItemEnabled(false);
			// The window is shown so that its controls run as in the program, including the
			// ListView raising SelectedIndexChanged when a row is selected.
			form.Show();
		}

		private void stop()
		{
			if(db != null)
				db.Close();
			if(form != null)
				form.Dispose();
			db = null;
			form = null;
		}

		private static void setStatic(string name, object value)
		{
			// If no non-public static field has this name, GetField returns null and SetValue
			// throws.
			typeof(JigsawSystem).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
		}

		//stores jigsaws straight into the database file, before the program starts
		private void storeJigsaws(params string[] names)
		{
			IObjectContainer store = Db4oFactory.OpenFile(dbPath);
			for(int i = 0; i < names.Length; i++)
			{
				// For i = 1 ("Harbour") this stores 2, 3, 1000, 1, 2 March 2006, 41, 61, and the
				// view test reads that back as difficulty 3, pieces 1000, missing 1, width 61 and
				// height 41.
				Jigsaw jigsaw = new Jigsaw(names[i], i + 1, i + 2, 500 * (i + 1), i, new DateTime(2006, 3, i + 1), 40 + i, 60 + i);
				// The first jigsaw gets the bordeaux picture and every later one gets seaview.
				jigsaw.setImage(JigsawSystem.jpgToBytes(i == 0 ? Properties.Resources.bordeaux : Properties.Resources.seaview));
				store.Store(jigsaw);
			}
			store.Close();
		}

		private T control<T>(string name) where T : Control
		{
			// The search includes nested controls and takes the first match; an unknown name
			// throws IndexOutOfRangeException.
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Menu items are not Controls, so they are looked up in each top-level menu's drop-down
		/// items, giving null when none matches.
		/// </summary>
		private ToolStripItem menuItem(string name)
		{
			foreach(ToolStripMenuItem menu in form.MainMenuStrip.Items)
				if(menu.DropDownItems.ContainsKey(name))
					return menu.DropDownItems[name];
			return null;
		}

		private void click(string name)
		{
			if(name.EndsWith("ToolStripMenuItem"))
				menuItem(name).PerformClick();
			else
				control<Button>(name).PerformClick();
		}

		private void select(int row)
		{
			// Selecting a row raises SelectedIndexChanged, which fills the picture and detail
			// controls.
			control<ListView>("listView1").Items[row].Selected = true;
		}

		//the list as the window shows it, a string array a row
		private string[][] rows()
		{
			ListView list = control<ListView>("listView1");
			string[][] result = new string[list.Items.Count][];
			for(int i = 0; i < result.Length; i++)
			{
				result[i] = new string[list.Items[i].SubItems.Count];
				for(int j = 0; j < result[i].Length; j++)
					result[i][j] = list.Items[i].SubItems[j].Text;
			}
			return result;
		}

		private string[] column(int index)
		{
			return Array.ConvertAll(rows(), delegate(string[] row) { return row[index]; });
		}

		//pictures are stored as JPEG, so the flat colours are compared with a little leeway
		private static void assertSamePicture(Image expected, Image actual)
		{
			// Only the centre pixel is compared, so a colour of (20,180,90) read back as
			// (25,176,90) still passes, since every channel differs by less than 16.
			Color e = new Bitmap(expected).GetPixel(expected.Width / 2, expected.Height / 2);
			Color a = new Bitmap(actual).GetPixel(actual.Width / 2, actual.Height / 2);
			Assert.True(Math.Abs(e.R - a.R) < 16 && Math.Abs(e.G - a.G) < 16 && Math.Abs(e.B - a.B) < 16,
				"expected " + e + ", got " + a);
		}

		[Fact]
		public void Start_ListsEveryStoredJigsawInEightColumns()
		{
			// The first run uses an empty file, so there are no rows and delete stays disabled.
			start();
			Assert.Empty(rows());
			Assert.False(control<Button>("deleteButton").Enabled);
			stop();

			storeJigsaws("Castle", "Harbour");
			start();
			string[,] values = JigsawSystem.getJigsawValues();
			Assert.Equal(new string[] { "Castle", "Harbour" }, column(0));
			Assert.Equal(new string[] { "1", "2" }, column(7));
			for(int i = 0; i < 2; i++)
				for(int j = 0; j < 8; j++)
					Assert.Equal(values[i, j], rows()[i][j]);
			Assert.True(control<Button>("deleteButton").Enabled);
			Assert.False(menuItem("undoToolStripMenuItem").Enabled);
		}

		[Fact]
		public void New_StoresEmptyWithTheNextIdTodayAndItsPicture()
		{
			start();
			DateTime before = DateTime.Now;
			click("newToolStripMenuItem");
			click("newToolStripMenuItem");
			// Each New adds a row named "Empty", and IDs count up from 1.
			Assert.Equal(new string[] { "Empty", "Empty" }, column(0));
			Assert.Equal(new string[] { "1", "2" }, column(7));
			Assert.InRange(JigsawSystem.getJigsawDateTime(2), before, DateTime.Now);
			assertSamePicture(Properties.Resources._02, JigsawSystem.getJigsawImage(2));
			Assert.True(control<Button>("deleteButton").Enabled);
			Assert.True(menuItem("undoToolStripMenuItem").Enabled);
		}

		[Fact]
		public void View_ShowsThePictureAndDetailsOfTheSelectedJigsaw()
		{
			storeJigsaws("Castle", "Harbour");
			start();
			select(1);
			assertSamePicture(Properties.Resources.seaview, control<PictureBox>("pictureBox1").Image);
			Assert.Equal("Harbour", control<TextBox>("nameTextBox").Text);
			Assert.Equal(3, control<NumericUpDown>("difficultyNumericUpDown").Value);
			Assert.Equal(1000, control<NumericUpDown>("piecesNumericUpDown").Value);
			Assert.Equal(1, control<NumericUpDown>("missingPiecesNumericUpDown").Value);
			Assert.Equal(new DateTime(2006, 3, 2), control<DateTimePicker>("lastCompletedDateTimePicker").Value);
			Assert.Equal(61, control<NumericUpDown>("widthNumericUpDown").Value);
			Assert.Equal(41, control<NumericUpDown>("heightNumericUpDown").Value);
		}

		[Fact]
		public void EditDetails_SaveStoresEveryFieldAndTheListShowsThem()
		{
			storeJigsaws("Castle", "Harbour");
			start();
			select(1);
			control<TextBox>("nameTextBox").Text = "Lighthouse";
			control<NumericUpDown>("difficultyNumericUpDown").Value = 7;
			control<NumericUpDown>("piecesNumericUpDown").Value = 3000;
			control<NumericUpDown>("missingPiecesNumericUpDown").Value = 4;
			control<DateTimePicker>("lastCompletedDateTimePicker").Value = new DateTime(2006, 11, 5);
			control<NumericUpDown>("widthNumericUpDown").Value = 98;
			control<NumericUpDown>("heightNumericUpDown").Value = 68;
			click("saveButton");

			// The date cell uses DateTime.ToString in the current culture. The ID stays 2 because
			// editing does not renumber.
			string[] expected = { "Lighthouse", "7", "3000", "4", new DateTime(2006, 11, 5).ToString(), "98", "68", "2" };
			Assert.Equal(expected, rows()[1]);
			string[,] stored = JigsawSystem.getJigsawValues();
			for(int j = 0; j < 8; j++)
				Assert.Equal(expected[j], stored[1, j]);
			Assert.Equal("Castle", rows()[0][0]);
		}

		[Fact]
		public void ChangePicture_StoresTheImageAndShowsWhatWasStored()
		{
			storeJigsaws("Castle");
			start();
			select(0);
			Bitmap picked = new Bitmap(30, 20);
			using(Graphics g = Graphics.FromImage(picked))
				g.Clear(Color.FromArgb(20, 180, 90));
			// the open-file dialog cannot be answered here: the handler's calls after it
			JigsawSystem.setUndo("Change Picture", false, 1);
			JigsawSystem.setJigsawImage(1, picked);
			assertSamePicture(picked, JigsawSystem.getJigsawImage(1));
			assertSamePicture(picked, control<PictureBox>("pictureBox1").Image);
		}

		[Fact]
		public void Delete_RemovesTheSelectedJigsaw()
		{
			storeJigsaws("Castle", "Harbour");
			start();
			select(0);
			click("deleteButton");
			Assert.Equal(new string[] { "Harbour" }, column(0));
			select(0);
			click("deleteButton");
			Assert.Empty(rows());
			Assert.Equal(0, JigsawSystem.getJigsawCount());
			// Deleting the last jigsaw leaves an empty list, and setJigsawList disables delete.
			Assert.False(control<Button>("deleteButton").Enabled);
		}

		[Fact]
		public void Undo_BringsBackWhatWasDeleted()
		{
			storeJigsaws("Castle", "Harbour");
			start();
			select(0);
			click("deleteButton");
			// One undo brings back the deleted jigsaw with its ID and picture. That was the only
			// snapshot, so undo is disabled afterwards.
			click("undoToolStripMenuItem");
			Assert.Equal(new string[] { "Castle", "Harbour" }, column(0));
			Assert.Equal(new string[] { "1", "2" }, column(7));
			assertSamePicture(Properties.Resources.bordeaux, JigsawSystem.getJigsawImage(1));
			Assert.False(menuItem("undoToolStripMenuItem").Enabled);
		}

		[Fact]
		public void Keep_StoredJigsawsAreListedAgainAfterARestart()
		{
			start();
			click("newToolStripMenuItem");
			click("newToolStripMenuItem");
			select(1);
			control<TextBox>("nameTextBox").Text = "Lighthouse";
			click("saveButton");
			string[][] before = rows();
			stop();

			// After the restart, the reopened file must give back the same rows, including the
			// saved name and the New picture.
			start();
			Assert.Equal(before, rows());
			Assert.Equal("Lighthouse", rows()[1][0]);
			assertSamePicture(Properties.Resources._02, JigsawSystem.getJigsawImage(2));
		}

		[Fact]
		public void Delete_InTheMiddle_RenumbersTheRestWithNoGap()
		{
			storeJigsaws("Castle", "Harbour", "Forest");
			start();
			select(1);
			// Removing ID 2 moves Forest down to 2, so the next New gets 3 and not 4.
			click("deleteButton");
			Assert.Equal(new string[] { "Castle", "Forest" }, column(0));
			Assert.Equal(new string[] { "1", "2" }, column(7));
			click("newToolStripMenuItem");
			Assert.Equal(new string[] { "1", "2", "3" }, column(7));
		}

		[Fact]
		public void New_GivesIdsOneToFiveTheirOwnPictureAndTheRestTheSixth()
		{
			start();
			for(int i = 0; i < 7; i++)
				click("newToolStripMenuItem");
			// IDs 1 to 5 get pictures _01 to _05, and any higher ID reuses _06.
			Image[] expected = { Properties.Resources._01, Properties.Resources._02, Properties.Resources._03,
				Properties.Resources._04, Properties.Resources._05, Properties.Resources._06, Properties.Resources._06 };
			for(int id = 1; id <= 7; id++)
				assertSamePicture(expected[id - 1], JigsawSystem.getJigsawImage(id));
		}

		[Fact]
		public void Undo_StepsBackOneChangeAtATimeThenIsDisabled()
		{
			start();
			click("newToolStripMenuItem");
			select(0);
			control<TextBox>("nameTextBox").Text = "Castle";
			click("saveButton");
			select(0);
			JigsawSystem.setUndo("Change Picture", false, 1);
			JigsawSystem.setJigsawImage(1, Properties.Resources.coadpier);

			// Three snapshots, for the picture, the save and the New, are undone newest first.
			// Only the last undo empties the list and disables both undo and delete.
			click("undoToolStripMenuItem");
			assertSamePicture(Properties.Resources._01, JigsawSystem.getJigsawImage(1));
			Assert.Equal("Castle", rows()[0][0]);
			click("undoToolStripMenuItem");
			Assert.Equal("Empty", rows()[0][0]);
			Assert.True(menuItem("undoToolStripMenuItem").Enabled);
			click("undoToolStripMenuItem");
			Assert.Empty(rows());
			Assert.False(menuItem("undoToolStripMenuItem").Enabled);
			Assert.False(control<Button>("deleteButton").Enabled);
		}

		[Fact]
		public void WithNothingSelected_SaveChangePictureAndDeleteDoNothing()
		{
			storeJigsaws("Castle");
			start();
			string[][] before = rows();
			click("saveButton");
			// With no selection the || returns before the dialog opens, and no handler takes a
			// snapshot.
			click("changePictureButton");
			click("deleteButton");
			Assert.Equal(before, rows());
			Assert.False(menuItem("undoToolStripMenuItem").Enabled);
		}
	}
}
