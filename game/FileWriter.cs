using System.IO;
using UnityEngine;

public class FileWriter : MonoBehaviour {

	public FileWriter()
	{

	}

	void Awake()
	{

	}


    //Writes file given some converted html output
    public void writeFile(string fileName, string output)
    {
        //Write file to permanent storage space at /data/data/com.app.company/files/
        StreamWriter writer = File.CreateText(Application.persistentDataPath + "/" + fileName);

        // File.CreateText empties any existing file of that name, so this replaces its contents
        // rather than appending.
        writer.Write(output);
        writer.Close();
    }

    //Reads in specific file
    public string readFile(string fileName)
    {
        string contents = string.Empty;

        Debug.Log(Application.persistentDataPath + "/" + fileName);
        // OpenText throws if the file is missing; callers can check fileExists first.
        StreamReader reader = File.OpenText(Application.persistentDataPath + "/" + fileName);
        contents = reader.ReadToEnd();

        reader.Close();

        return contents;
    }

    public bool fileExists(string fileName)
    {
        return File.Exists(Application.persistentDataPath + "/" + fileName);        
    }

}
