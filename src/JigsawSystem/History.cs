/*
 * Keeps undo and redo histories as lists of snapshots, each holding an array of Jigsaw objects and
 * a title. Both lists treat index 0 as the top: pushes insert at the front and pops read and
 * remove it there, so the newest snapshot comes out first.
 */
namespace JigsawSystem
{
	internal class HistoryManager
	{
		private System.Collections.ArrayList UndoStack;
		private System.Collections.ArrayList RedoStack;

		public HistoryManager()
		{
			UndoStack = new System.Collections.ArrayList();
			RedoStack = new System.Collections.ArrayList();
		}

		public void push_UndoStack(State stateObject)
		{
			UndoStack.Insert(0,stateObject);
		}

		/// <summary>
		/// Callers must check undoStackCount first, because reading index 0 of an empty list
		/// throws.
		/// </summary>
		public State pop_UndoStack()
		{
			State returnState = (State) UndoStack[0];
			UndoStack.RemoveAt(0);
			return returnState;
		}

		public void push_RedoStack(State stateObject)
		{
			RedoStack.Insert(0,stateObject);
		}

		public State pop_RedoStack()
		{
			State returnState = (State) RedoStack[0];
			RedoStack.RemoveAt(0);
			return returnState;
		}

		public int undoStackCount()
		{
			return UndoStack.Count;
		}

		public void print_undo_stack(int index)
		{
			State test = (State) UndoStack[0];
		}
	}

	internal class State
	{
		private Jigsaw[] jigsawArray = new Jigsaw[JigsawSystem.getJigsawCount()];
		private string title;

		public State(Jigsaw[] jigsawArray,string title)
		{
			this.jigsawArray = jigsawArray;
			this.title = title;
		}

		public Jigsaw[] getJigsawArray()
		{
			return jigsawArray;
		}

		public Jigsaw getJigsaw(int jid)
		{
			// jid counts from 1, so jid 1 reads element 0.
			return jigsawArray[jid-1];
		}

		public string getTitle()
		{
			return title;
		}
	}
	
}
