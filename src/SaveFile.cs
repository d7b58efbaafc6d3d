using System;
using System.IO;
using System.Threading;

namespace VelvoBex
{
    public class SaveFile
    {
        public void Start_File_Handle(string data, string savePath)
        {
            // The write runs on a background thread, so it will not keep the process alive and may
            // be cut short on exit.
            var t = new Thread(() => Save_File(data, savePath));
            t.IsBackground = true;
            t.Start();
        }

        private void Save_File(string data, string savePath)
        {
            string[] dataToSave = data.Split('%');
            // A failed save is reported here, since an exception left on this thread would end
            // the whole process.
            try
            {
                // Overwrites any existing file at savePath.
                using (var writer = new StreamWriter(savePath))
                {
                    // The last piece after the final '%' is skipped. A trailing '%' leaves an empty
                    // element there; any text after the last '%' is dropped.
                    for(int i = 0; i<dataToSave.Length-1; i++) //Not sure why, but dataToSave.Length has an extra element.
                    {
                        writer.WriteLine(dataToSave[i]); 
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private static void SaveMessage(string s)
        {
            // Appends to a relative path, so the file lands in the current working directory.
            var writer = new StreamWriter(@"saveFile.txt", true);
            writer.WriteLine(s);
            writer.Close();
        }
    }
}
