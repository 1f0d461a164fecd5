using System;

namespace JigsawSystem
{
    /// <summary>
    /// This is the class that represents an individual Jigsaw
    /// A jigsaw is made up of name, id, difficulty, number of pieces
    /// number of missing pieces, date of last completed, and image
    /// </summary>
public class Jigsaw : ICloneable
    {
       // name of the jigsaw
        private string name;
        // id number of the jigsaw
        private int jid;
        // level of difficulty
        private int difficulty;
        /// <summary>
        /// Not validated; zero or negative values are stored as given.
        /// </summary>
        private int numPieces;
        /// <summary>
        /// No check keeps this at or below numPieces or at zero or above; callers must keep the
        /// counts consistent.
        /// </summary>
        private int numMissingPieces;
        /// <summary>
        /// Height and width are only stored here and are never compared against the image bytes, so
        /// they can disagree with the actual picture.
        /// </summary>
        private int sizeH;
        private int sizeW;
        // date when the jigsaw was last finished
        private DateTime dateLastCompleted;
        // the image
        private byte[] img;

        /// <summary>
        /// constructor that sets all the details of the jigsaw
        /// </summary>
        public Jigsaw(string name, int jid, int difficulty, int numPieces, int numMissingPieces, DateTime dateLastCompleted, int sizeH, int sizeW)
        {
            // set the name
            this.name = name;
            // set the jid
            this.jid = jid;
            // set the difficulty
            this.difficulty = difficulty;
            // set the number of pieces
            this.numPieces = numPieces;
            // set the number of missing pieces
            this.numMissingPieces = numMissingPieces;
            // set the last date the jigsaw was finished
            this.dateLastCompleted = dateLastCompleted;
            // set the height of the image
            this.sizeH = sizeH;
            // set the width of the image
            this.sizeW = sizeW;
        }

        /// <summary>
        /// this is used for cloning
        /// </summary>
        public Jigsaw()
        {
        }

        /// <summary>
        /// this constructor is used to find a certain jigsaw when the id is entered
        /// </summary>
        public Jigsaw(int jid)
        {
            // All other fields keep their defaults (null name and image, zero counts,
            // DateTime.MinValue), so only the id distinguishes this object when it is used to look
            // up a stored jigsaw.
            this.jid = jid;
        }

        // destructor
        ~Jigsaw()
        {
        }

        /// <summary>
        /// Creates another exact replica of this object
        /// </summary>
        public Object Clone()
        {
            // Shallow copy: the clone shares the same img byte array, so changing bytes in one
            // jigsaw's image changes the other's too; only reassigning the array with setImage
            // separates them.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// sets the image
        /// </summary>
        public void setImage(byte[] bytes)
        {
            // The array is stored as given, not copied, so later changes by the caller to the same
            // array show up in this jigsaw; null is accepted and means no image.
            img = bytes;
        }

        /// <summary>
        /// returns the image
        /// </summary>
        public byte[] getImage()
        {
            // Returns the stored array itself, so a caller that edits it changes this jigsaw's
            // image; may be null if no image was ever set.
            return img;
        }

        /// <summary>
        /// returns the name
        /// </summary>
        public string getName()
        {
            return name;
        }

        /// <summary>
        /// sets the name
        /// </summary>
        public void setName(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// returns the difficulty
        /// </summary>
        public int getDifficulty()
        {
            return difficulty;
        }

        /// <summary>
        /// sets the difficulty
        /// </summary>
        public void setDifficulty(int difficulty)
        {
            this.difficulty = difficulty;
        }

        /// <summary>
        /// gets the number of pieces
        /// </summary>
        public int getNumPieces()
        {
            return numPieces;
        }

        /// <summary>
        /// sets the number of pieces
        /// </summary>
        public void setNumPieces(int numPieces)
        {
            this.numPieces = numPieces;
        }

        /// <summary>
        /// gets the number of missing pieces
        /// </summary>
        public int getNumMissingPieces()
        {
            return numMissingPieces;
        }

        /// <summary>
        /// sets the number of missing pieces
        /// </summary>
        public void setNumMissingPieces(int numMissingPieces)
        {
            this.numMissingPieces = numMissingPieces;
        }

        /// <summary>
        /// gets the date the jigsaw was last completed
        /// </summary>
        public DateTime getDateLastCompleted()
        {
            return dateLastCompleted;
        }

        /// <summary>
        /// sets the date when the jigsaw was last completed
        /// </summary>
        public void setDateLastCompleted(DateTime dateLastCompleted)
        {
            // DateTime is a value type, so the stored date cannot be changed through the caller's
            // variable afterwards.
            this.dateLastCompleted = dateLastCompleted;
        }

        /// <summary>
        /// gets the width of the image
        /// </summary>
        public int getWidth()
        {
            return sizeW;
        }

        /// <summary>
        /// sets the width of the image
        /// </summary>
        public void setWidth(int sizeW)
        {
            this.sizeW = sizeW;
        }

        /// <summary>
        /// gets the height of the image
        /// </summary>
        public int getHeight()
        {
            return sizeH;
        }

        /// <summary>
        /// sets the height of the image
        /// </summary>
        public void setHeight(int sizeH)
        {
            this.sizeH = sizeH;
        }

        /// <summary>
        /// gets the jigsaw's id
        /// </summary>
        public int getJID()
        {
            return jid;
        }

        /// <summary>
        /// sets the jigsaw's id
        /// </summary>
        public void setJID(int jid)
        {
            // Changing the id of a jigsaw that was already stored means lookups by the old id will
            // no longer match it.
            this.jid = jid;
        }
    }
}
