/*
 * Loads and saves a small JSON record naming a server and a session, using UTF-8 text. Neither
 * method throws: ReadFile returns null on any failure, such as a missing file or unparsable JSON,
 * and WriteFile returns false.
 */
using System;
using System.IO;
using System.Text;
using Velletra.Comm;

namespace Velletra.Comm
{
    public class CollabSessionFileInfo
    {
        public string server;
        public string session;
    }
    public static class CollabSessionFile
    {
        public static CollabSessionFileInfo ReadFile(string filename)
        {
            
                //Reading file
                try
                {
                    var file = File.ReadAllText(filename, Encoding.UTF8);
                    return Comm.JsonSerializerHelperVelletraCommTypes.Deserialize<CollabSessionFileInfo>(file);
                }
                catch (Exception)
                {
                }
            //if anything goes wrong return null
            return null;
        }

        public static bool WriteFile(CollabSessionFileInfo info, string filename)
        {

                try
                {
                    // FileMode.Create truncates an existing file, so a shorter payload leaves no
                    // old bytes behind. Encoding.GetBytes writes no byte-order mark.
                    using (FileStream dataFile = File.Open(filename, FileMode.Create))
                    {
                        string data = Comm.JsonSerializerHelperVelletraCommTypes.Serialize(info);
                        byte[] bytes = Encoding.UTF8.GetBytes(data);
                        dataFile.Write(bytes, 0, bytes.Length);
                        dataFile.Close();
                    }
                    return true;
                }
                catch (Exception)
                {
                }
            //if anything goes wrong return false
            return false;
        }
    }
}
