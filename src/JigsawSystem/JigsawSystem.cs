using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;
//Databse Code
using Db4objects.Db4o;
using System.Drawing.Imaging;
namespace JigsawSystem
{
	/// <summary>
	/// Owns the database and the main form; every edit commits at once and then refreshes the form
	/// list if asked.
	/// </summary>
	internal static class JigsawSystem
	{
		static IObjectContainer ps;	//database
		static Form1 Form01 ;	//used for being able to update the list
		public static HistoryManager HistoryManager01;	//used for maintaining the undo and redo stack
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Form01 = new Form1();
			HistoryManager01 = new HistoryManager();
			//open the database
			string strLocationDB = Path.GetDirectoryName(Application.ExecutablePath);
			strLocationDB+="/jigsawdb.yap";
			// Must open before the list is filled below, since every query uses ps.
			ps = Db4oFactory.OpenFile(strLocationDB);
			//set the list in the form
			Form01.setJigsawList(getJigsawValues());
			if(getJigsawCount()>0)
				Form01.setDeleteButtonEnabled(true);
			Form01.setUndoToolStripMenuItemEnabled(false);
			Application.Run(Form01);
		}//void Main

		//********** database functions ***********

		//used when adding a jigsaw from File->New menu on the menustrip
		public static void addJigsaw() 
		{

			//used to find the jigsawid that should be assigned to the new jigsawimage
			int jigsid = getJigsawCount()+1;
			//inserts the jigsaw in db4o
			Jigsaw defaultJigsaw = new Jigsaw("Empty", jigsid,0,0,0,GetTime(),0,0);
			// IDs 1 to 5 get their own bundled picture; ID 6 and above all share the sixth one.
			switch(jigsid)
			{
				case 1:
					defaultJigsaw.setImage(jpgToBytes(Properties.Resources._01));
					break;
				case 2:
					defaultJigsaw.setImage(jpgToBytes(Properties.Resources._02));
					break;
				case 3:
					defaultJigsaw.setImage(jpgToBytes(Properties.Resources._03));
					break;
				case 4:
					defaultJigsaw.setImage(jpgToBytes(Properties.Resources._04));
					break;
				case 5:
					defaultJigsaw.setImage(jpgToBytes(Properties.Resources._05));
					break;
				default:
					defaultJigsaw.setImage(jpgToBytes(Properties.Resources._06));
					break;
			}
			ps.Store(defaultJigsaw);
			ps.Commit();
			Form01.setJigsawList(getJigsawValues());
		}//void addJigsaw


		/// <summary>
		/// Stores a Jigsaw as given. When updateList is false the caller must refresh the list
		/// itself, as loadState does after restoring every item.
		/// </summary>
		public static void addJigsaw(Jigsaw j, bool updateList)
		{
			ps.Store(j);
			ps.Commit();
			if(updateList==true)
				Form01.setJigsawList(getJigsawValues());
		}//void addJigsaw

		public static System.DateTime GetTime()
		{
			return System.DateTime.Now;
		}//DateTime GetTime

		public static System.DateTime getJigsawDateTime(int jid)
		{
			//create jigsaw object with id = specified jid to query by
			Jigsaw jigtemplate = new Jigsaw();
			jigtemplate.setJID(jid);
			IObjectSet results = ps.QueryByExample(jigtemplate);
			if(results.HasNext())
			{
				Jigsaw result = (Jigsaw)results.Next();
				return result.getDateLastCompleted();
			}//if(results.HasNext())
			// With no match, the current time comes back in place of a stored date.
			return System.DateTime.Now;
		}//DateTime getJigsawDateTime
	
		//deletes the jigsaw and then renumbers the rest of them. This is done to make sure that there 
		//are no empty holes in the jigsaw numbering. ex: After deleting jigsaw 2, to numbering becomes 1,3,4 which is bad. So this method
		//corrects this issue by renumbering jigsaw 3,4 to 2,3 such that the numbering is 1,2,3 (Correct).

		public static void deleteJigsaw(int jigsawID)
		{
			Jigsaw deleteTemplate = new Jigsaw();
			deleteTemplate.setJID(jigsawID);
			IObjectSet objSet = ps.QueryByExample(deleteTemplate);
			if(objSet.HasNext())
			{
				Jigsaw deleteMe = (Jigsaw)objSet.Next();
				ps.Delete(deleteMe);
			}//if(objSet.HasNext())
			ps.Commit();
			renumberAllJIDs();
			Form01.setJigsawList(getJigsawValues());
		}//void deleteJigsaw

		public static void setJigsawImage(int jid, Image img)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw = new Jigsaw();
			jigsaw.setJID(jid);
			IObjectSet results = ps.QueryByExample(jigsaw);
			if(results.HasNext())
			{
				Jigsaw result = (Jigsaw)results.Next();
				//set the new image
				result.setImage(jpgToBytes(img));
				//update the changes
				ps.Store(result);
				ps.Commit();
			}
			// Reads the image back from the database, so the picture box shows what was stored
			// even if no jigsaw matched.
			Form01.setPictureBox(getJigsawImage(jid));
		}//void setJigsawImage

		public static Image getJigsawImage(int jid)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw = new Jigsaw();
			jigsaw.setJID(jid);
			// When no jigsaw matches or the query fails, the first bundled picture is returned
			// instead.
			Image jigsawImage = global::JigsawSystem.Properties.Resources._01;
			try
			{
				IObjectSet results = ps.QueryByExample(jigsaw);

				if(results.HasNext())
				{
					Jigsaw result = (Jigsaw)results.Next();
					byte[] imageInBytes;
					imageInBytes = result.getImage();
					jigsawImage = bytesToJpg(imageInBytes);

				}
			}
			catch(Exception e)
			{
				MessageBox.Show("error getting jigsaw image from ps:" + e.Message);
			}
			return jigsawImage;
		}//Image getJigsawImage


		public static byte[] getJigsawImageBytes(int jid)
		{
			// An empty array, not null, is returned when nothing matches or the query fails.
			byte[] returnBytes = new byte[0];
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw = new Jigsaw();
			jigsaw.setJID(jid);
			try
			{
				IObjectSet results = ps.QueryByExample(jigsaw);

				if(results.HasNext())
				{
					Jigsaw result = (Jigsaw)results.Next();
					returnBytes = result.getImage();

				}
			}
			catch(Exception e)
			{
				MessageBox.Show("error getting jigsaw bytes from ps:" + e.Message);
			}
			return returnBytes;
		}//byte[] getJigsawImageBytes



		//returns an stringarray with the name jigsawID, difficulty, numOfPieces...
		public static string[,] getJigsawValues()
		{
			//create jigsaw object to query db with
			Jigsaw jigtemplate = new Jigsaw();
			IObjectSet results = ps.QueryByExample(jigtemplate);
			//to store size of returned array
			int j_count = getJigsawCount();
			//8 columns (0->6) + jigsawID in col7
			string [,] returnList = new string[j_count,8];
			for(int i = 0;results.HasNext();i++)
			{
				if(results.HasNext())
				{
					Jigsaw result = (Jigsaw)results.Next();
					returnList[i,0] = result.getName();
					returnList[i,1] = result.getDifficulty().ToString();
					returnList[i,2] = result.getNumPieces().ToString();
					returnList[i,3] = result.getNumMissingPieces().ToString();
					returnList[i,4] = result.getDateLastCompleted().ToString();
					returnList[i,5] = result.getWidth().ToString();
					returnList[i,6] = result.getHeight().ToString();
					returnList[i,7] = result.getJID().ToString();
				}
			}
			return returnList;
		}//string [,] getJigsawValues()

		//returns number of jigsaws currently in database
		public static int getJigsawCount()
		{
			//create jigsaw object to query db with
			Jigsaw jigtemplate = new Jigsaw();
			IObjectSet results = ps.QueryByExample(jigtemplate);
			int j_count = 0;
			while(results.HasNext())
			{
				results.Next();
				j_count++;
			}
			return j_count;
		}//int getJigsawCount()


		public static void setJigsawName(int jid, string name)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw =new Jigsaw();
			jigsaw.setJID(jid);
			try
			{
				IObjectSet results = ps.QueryByExample(jigsaw);
				if(results.HasNext())
				{
					Jigsaw result = (Jigsaw)results.Next();
					HistoryManager01.print_undo_stack(1);
					//set the new name
					result.setName(name);
					//update the changes
					ps.Store(result);
					ps.Commit();
					HistoryManager01.print_undo_stack(1);
				}
			}
			catch(Exception)
			{
				// A failed rename only writes to the console, and the list is still refreshed
				// afterwards.
				Console.WriteLine("failed");
			}
			Form01.setJigsawList(getJigsawValues());
		}//void setJigsawName

		public static void setJigsawName(int jid, string name, bool updateJigsawListOption)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw =new Jigsaw();
			jigsaw.setJID(jid);
			try
			{
				IObjectSet results = ps.QueryByExample(jigsaw);
				if(results.HasNext())
				{
				
					Jigsaw result = (Jigsaw)results.Next();
					HistoryManager01.print_undo_stack(1);
					//set the new name
					result.setName(name);
					//update the changes
					ps.Store(result);
					ps.Commit();
					HistoryManager01.print_undo_stack(1);
				}
			}
			catch(Exception)
			{
				Console.WriteLine("failed");
			}
			if(updateJigsawListOption == true)
				Form01.setJigsawList(getJigsawValues());
		}//void setJigsawName

		public static string getJigsawName(int jid)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw =new Jigsaw();
			jigsaw.setJID(jid);
			string returnName = "";
			IObjectSet results = ps.QueryByExample(jigsaw);
			// Resets the result set so the read begins at the first match.
			results.Reset();
			if(results.HasNext())
			{
				Jigsaw result = (Jigsaw)results.Next();
				returnName = result.getName();
			}
			return returnName;
		}//string getJigsawName

		public static void setJigsawDifficulty(int jid, int difficulty, bool updateListOption)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw =new Jigsaw();
			jigsaw.setJID(jid);
			IObjectSet results = ps.QueryByExample(jigsaw);
			if(results.HasNext())
			{
				Jigsaw result = (Jigsaw)results.Next();
				//set the new difficulty
				result.setDifficulty(difficulty);
				//update the changes
				ps.Store(result);
				ps.Commit();
			}
			if(updateListOption == true)
				Form01.setJigsawList(getJigsawValues());
		}//void setJigsawDifficulty

		public static void setJigsawNumPieces(int jid, int numPieces, bool updateListOption)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw =new Jigsaw();
			jigsaw.setJID(jid);
			IObjectSet results = ps.QueryByExample(jigsaw);
			if(results.HasNext())
			{
				Jigsaw result = (Jigsaw)results.Next();
				//set the new number of pieces
				result.setNumPieces(numPieces);
				//update the changes
				ps.Store(result);
				ps.Commit();
			}
			if(updateListOption == true)
				Form01.setJigsawList(getJigsawValues());
		}//void setJigsawNumPieces

		public static void setJigsawMissingPieces(int jid, int missingPieces, bool updateListOption)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw =new Jigsaw();
			jigsaw.setJID(jid);
			IObjectSet results = ps.QueryByExample(jigsaw);
			if(results.HasNext())
			{
				Jigsaw result = (Jigsaw)results.Next();
				//set the new number of missing pieces
				result.setNumMissingPieces(missingPieces);
				//update the changes
				ps.Store(result);
				ps.Commit();
			}
			if(updateListOption == true)
				Form01.setJigsawList(getJigsawValues());
		}//void setJigsawMissingPieces

		public static void setJigsawSizeW(int jid, int sizeW, bool updateListOption)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw =new Jigsaw();
			jigsaw.setJID(jid);
			IObjectSet results = ps.QueryByExample(jigsaw);
			if(results.HasNext())
			{
				Jigsaw result = (Jigsaw)results.Next();
				//set the new width
				result.setWidth(sizeW);
				//update the changes
				ps.Store(result);
				ps.Commit();
			}
			if(updateListOption == true)
				Form01.setJigsawList(getJigsawValues());
		}//void setJigsawSizeW

		public static void setJigsawSizeH(int jid, int sizeH, bool updateListOption)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw =new Jigsaw();
			jigsaw.setJID(jid);
			IObjectSet results = ps.QueryByExample(jigsaw);
			if(results.HasNext())
			{
				Jigsaw result = (Jigsaw)results.Next();
				//set the new height
				result.setHeight(sizeH);
				//update the changes
				ps.Store(result);
				ps.Commit();
			}
			if(updateListOption == true)
				Form01.setJigsawList(getJigsawValues());
		}//void setJigsawSizeH

		/// <summary>
		/// IDs follow the order the query returns, numbered from 1 with no gaps. Each store is
		/// committed on its own, so a failure part way leaves some jigsaws renumbered and some not.
		/// </summary>
		public static void renumberAllJIDs()
		{
			//create jigsaw object to query db with
			Jigsaw jigtemplate = new Jigsaw();
			IObjectSet results = ps.QueryByExample(jigtemplate);
			int index = 1;
			while(results.HasNext())
			{
				Jigsaw result = (Jigsaw)results.Next();
				result.setJID(index);
				ps.Store(result);
				ps.Commit();
				index++;
			}//while	
		}//void renumberAllJIDs

		public static byte[] jpgToBytes(Image img)
		{
			byte[] imgBytes;
			using (MemoryStream ms = new MemoryStream())
			{
				img.Save(ms,ImageFormat.Jpeg);
				imgBytes = ms.ToArray();
				// The bytes are already copied by ToArray, so closing here loses nothing.
				ms.Close();
			}//using (MemoryStream ms = new MemoryStream())
			return imgBytes;
		}//byte[] jpgToBytes(Image img)

		public static Image bytesToJpg(byte[] byteArray)
		{
			if(byteArray != null){
				// The stream is left open, as GDI+ needs it for the life of the Image read from
				// it.
				MemoryStream ms = new MemoryStream(byteArray, 0, byteArray.Length);
				ms.Write(byteArray, 0, byteArray.Length);
				return Image.FromStream(ms,true);
			}
			return null;
		}

		//returns an arraylist of all jigsaws currently in the database
		public static ArrayList getJigsawsArrayList()
		{
			Jigsaw jigsaw =new Jigsaw();
			IObjectSet results = ps.QueryByExample(jigsaw);
			ArrayList returnArray = new ArrayList();
			while(results.HasNext())
			{
				returnArray.Add(results.Next());
			}
			return returnArray;
		}//ArrayList getJigsawsArrayList()

		/// <summary>
		/// The caller must make sure the undo stack is not empty. The menu item is disabled as soon
		/// as the last snapshot is taken off.
		/// </summary>
		public static void loadState(string stackName)
		{
			State stateObject;
			stateObject = HistoryManager01.pop_UndoStack();
			//update the undostack medithod
			if(HistoryManager01.undoStackCount()==0)	//disable undo if the stack is empty
				Form01.setUndoToolStripMenuItemEnabled(false);
			//empty the ps
			emptyTheEntirePS();
			Jigsaw[] jigsawarray = stateObject.getJigsawArray();
			for(int i=0;i<jigsawarray.Length; i++)
			{
				// Uses getJigsaw(i+1) because of its ID minus one lookup; restoring works only
				// while snapshot IDs run 1..n in array order.
				addJigsaw(stateObject.getJigsaw(i+1),false);
			}
			Form01.setJigsawList(getJigsawValues());//repaint
		}

		/// <summary>
		/// Must run before an edit so the snapshot holds the state to go back to.
		/// </summary>
		public static void setUndo(string title,bool updateJigsawListOption, int jid)
		{
			makeCurrentState("undostack",title, jid);
			Form01.setUndoToolStripMenuItemEnabled(true);
		}//setUndo

		//this method takes the currentstate and stores it in the undostack or redostack
		public static void makeCurrentState(string stackName, string title, int jid)
		{
			// Snapshots hold clones; an edit stored later is kept out of the saved state only if
			// Clone copies every field.
			State currentState = new State(getJigsawsArray(), title);
			switch(stackName)
			{
				case "redostack":
					HistoryManager01.push_RedoStack(currentState);
					break ;
				case "undostack":
					HistoryManager01.push_UndoStack(currentState);
					break ;
				default:
					// An unknown stack name drops the snapshot without a word.
					break ;
			}


		}//makeCurrentState
		public static Jigsaw[] getJigsawsArray()
		{
			Jigsaw jigsaw =new Jigsaw();
			IObjectSet results = ps.QueryByExample(jigsaw);
			// The array is sized from a separate count query and filled from this one; both must
			// see the same set of jigsaws.
			Jigsaw[] returnListOfJigsaws = new Jigsaw[getJigsawCount()];
			int i=0;
			while(results.HasNext())
			{
				Jigsaw jig = (Jigsaw)results.Next();
				returnListOfJigsaws[i] = (Jigsaw)jig.Clone();
				i++;
			}
			return returnListOfJigsaws;
		}//Jigsaw[] getJigsawsArray()

		//used for loading the state from the undo/redo stack
		//deletes all the jigsaws stored inside ps
		private static void emptyTheEntirePS()
		{
			Jigsaw jigsaw =new Jigsaw();
			IObjectSet results = ps.QueryByExample(jigsaw);
			while(results.HasNext())
			{
				Jigsaw jigtemp =(Jigsaw)results.Next();
				//deleting one jigsaw at a time
				ps.Delete(jigtemp);
			}
		}//void emptyTheEntirePS

		//undoes the last edit
		public static void undo(string stackName, string title)
		{
			loadState("undo");
			Form01.setJigsawList(getJigsawValues());//repaint
		}//void undo

		public static void setJigsawDateLastCompleted(int jid, System.DateTime dateTime, bool updateListOption)
		{
			//make a jigsaw object with id = specified jid to query by
			Jigsaw jigsaw =new Jigsaw();
			jigsaw.setJID(jid);
			IObjectSet results = ps.QueryByExample(jigsaw);
			if(results.HasNext())
			{
				Jigsaw result = (Jigsaw)results.Next();
				//set the new completion date
				result.setDateLastCompleted(dateTime);

				//update the changes
				ps.Store(result);
				ps.Commit();
			}
			if(updateListOption == true)
				Form01.setJigsawList(getJigsawValues());
		}//void setJigsawDateLastCompleted
	}//class JigsawSystem
}//namespace JigsawSystem
