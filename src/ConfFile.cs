/*
 * Loads a text file of key=value lines once, in the constructor, into an in-memory list, and
 * answers lookups by key from that list. Each line is split at its first '=', both sides are
 * trimmed of spaces, and a value wrapped in double quotes loses them. Lookups return the first
 * matching entry, so an earlier line wins over a later duplicate key, and an absent key yields an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;



namespace meltaVan
{
    internal class ConfFile
    {
        public string configFileName;

        private class keyValue
        {
            public string key { get; set; }
            public string value { get; set; }

            public keyValue(string _key, string _value)
            {
                key = _key;                
                // Only the pair of double quotes around the value is removed.
                value = _value.Length > 1 && _value.StartsWith("\"") && _value.EndsWith("\"") ? _value.Substring(1, _value.Length - 2) : _value;
            }
        }

        List<keyValue> keysAndValues = new List<keyValue>();

        public ConfFile(string _configFileName)
	    {
            configFileName = _configFileName;

            // A missing file throws here instead of producing an empty configuration.
            if (File.Exists(configFileName))
            {
                readConfigFile();
            }
            else
            {
                throw new Exception("Config file doesn't exist !");
    
            }

	    }



        private void readConfigFile()
        {
            StreamReader objReader = new StreamReader(configFileName);
            string line;
            while ((line = objReader.ReadLine()) != null)
            {
                try
                {
                    // Split at the first '=' only, so a value may itself contain '='.
                    string[] parts = line.Split(new char[] { '=' }, 2);                    
                    string key= parts[0].TrimStart(' ').TrimEnd(' ');
                    string value="";
                    // parts holds at most two entries, so this appends just the trimmed value; a
                    // line without '=' becomes an entry whose key is the whole line and whose
                    // value is empty.
                    for(int i=1;i<parts.Length;i++)
                    {
                        value =value+ parts[i].TrimStart(' ').TrimEnd(' ');
                    }

                    keysAndValues.Add(   new keyValue(key,value) );
                    Console.WriteLine("ConfigFile : " +key+"="+value);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error in the file");                
                }
            }
            objReader.Close();
        }

        public string getValue(string _key)
        {
            try
            {
                // First throws when nothing matches; the catch turns that into an empty string,
                // which looks the same as a key stored with an empty value.
                return keysAndValues.Where(kv => kv.key == _key).Select(kv => kv.value).First();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return "";
            }
           
                
        }

        public void setValue(string _key)
        {

        }

    }
}
