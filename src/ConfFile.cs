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
                // Every double quote is removed, not only surrounding ones, so quotes inside a
                // value are lost too.
                value = _value.Replace("\"","");                
            }
        }

        List<keyValue> keysAndValues = new List<keyValue>();

        public ConfFile(string _configFileName)
	    {
            configFileName = _configFileName;

            // The file is read once here; later edits to it are not seen by this instance.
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
                    // Splitting on every '=' means a value that itself contains '=' is rejoined
                    // without those signs, so "a=b=c" yields value "bc".
                    string[] parts = line.Split('=');                    
                    string key= parts[0].TrimStart(' ').TrimEnd(' ');
                    string value="";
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
                // With duplicate keys the first line in the file wins; a missing key makes First
                // throw, which is caught and turned into an empty string.
                return keysAndValues.Where(kv => kv.key == _key).Select(kv => kv.value).First().ToString();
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
