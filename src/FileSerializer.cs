/*
 * Writes a BirdData list to a file with BinaryFormatter and reads it back, allowing only the list
 * and its element type through BirdListBinder. Serialization errors are shown in a message box
 * instead of thrown, and Deserialize then returns an empty list.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Collections.Generic;


namespace BirdWatcher
{    
    class FileSerializer
    {
        /// <summary>
        /// FileMode.Create replaces any existing file at strPath.
        /// </summary>
        public static void Serialize(string strPath, List<BirdData> myFile)
        {
            //Serializing the list into file.
            FileStream fStream = new FileStream(strPath, FileMode.Create);
            BinaryFormatter bFormatter = new BinaryFormatter();
            try
            {
                bFormatter.Serialize(fStream, myFile);
                fStream.Close();
            }
            catch (SerializationException e)
            {
                fStream.Close();
                MessageBox.Show(e.Message + ": " + e.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs on every exit, and exceptions other than SerializationException still reach
                // the caller; closing an already closed stream has no effect.
                fStream.Close();
            }
        }

        public static List<BirdData> Deserialize(string strPath)
        {
            //Deserializing the list from file into a list
            FileStream sStream = new FileStream(strPath, FileMode.Open);
            // This starts as an empty list, so the catch path returns an empty list rather than
            // null.
            List<BirdData> goFile = new List<BirdData>();
            try
            {
                BinaryFormatter sFormatter = new BinaryFormatter();
                // Every type named in the stream is checked by the binder before it is created.
                sFormatter.Binder = new BirdListBinder();
                goFile = (List<BirdData>)sFormatter.Deserialize(sStream);
                sStream.Close();
                return goFile;
            }
            catch (SerializationException e)
            {
                sStream.Close();
                MessageBox.Show(e.StackTrace, e.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return goFile;
            }
            finally
            {
                sStream.Close();
            }
        } // end public static List<BirdData> Deserialize(string strPath)

    }

    class BirdListBinder : SerializationBinder
    {
        //Only a list of birds may be read from a file.
        public override System.Type BindToType(string assemblyName, string typeName)
        {
            // Any other type name ends the read with a SerializationException, which Deserialize
            // catches.
            if (typeName != typeof(List<BirdData>).FullName && typeName != typeof(BirdData).FullName)
            {
                throw new SerializationException("Not a bird list: " + typeName);
            }
            // Null lets the formatter resolve the allowed type in its default way.
            return null;
        }
    }
}
