/*
 * Reads two identifier strings from text files beside the executing assembly, using built-in
 * defaults when a file is missing, unreadable or empty.
 */
using System;
using System.IO;
using System.Reflection;

namespace readpid
{
    public class ConfigReader
    {
        public string readpid()
        {
            string pid = @"YOUR_PID";
            ////读取配置文件中的pid
            try
            {
                // Removing "readpid.dll" from the assembly path leaves its folder; the text is
                // returned untrimmed.
                string pidstr = File.ReadAllText(Assembly.GetExecutingAssembly().Location.Replace("readpid.dll", "") + "config.txt");
                if (pidstr != "")
                {
                    pid = pidstr;
                }
            }
            catch (Exception e)
            {
                // Read errors are written to a fixed file, and failures there are ignored, so this
                // never throws.
                try { File.WriteAllText(@"d:\123.txt", e.Message); } catch (Exception) { }
            }
            return pid;
        }
        public string readbuyid()
        {
            string buyid = @"YOUR_BUY_ID";
            ////读取配置文件中的buyid
            try
            {
                // Same lookup as readpid, from config2.txt.
                string buyidstr = File.ReadAllText(Assembly.GetExecutingAssembly().Location.Replace("readpid.dll", "") + "config2.txt");
                if (buyidstr != "")
                {
                    buyid = buyidstr;
                }
            }
            catch (Exception e)
            {
                try { File.WriteAllText(@"d:\123.txt", e.Message); } catch (Exception) { }
            }
            return buyid;
        }
    }
}
