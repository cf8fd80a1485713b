using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Collections.Generic;


namespace BirdWatcher
{    
    class FileSerializer
    {
        public static void Serialize(string strPath, List<BirdData> myFile)
        {
            //Serializing the list into file.
            FileStream fStream = new FileStream(strPath, FileMode.OpenOrCreate);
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
        }

        public static List<BirdData> Deserialize(string strPath)
        {
            //Deserializing the list from file into a list
            FileStream sStream = new FileStream(strPath, FileMode.Open);
            List<BirdData> goFile = new List<BirdData>();
            try
            {
                BinaryFormatter sFormatter = new BinaryFormatter();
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
        } // end public static List<BirdData> Deserialize(string strPath)

    }
}
