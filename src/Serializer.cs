using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;


/// <summary>
/// Binary save and load for a single object graph per file.
/// </summary>
public static class Serializer
{
    //only lets the save file create types from the save data's own assembly and the core library
    private sealed class SaveDataBinder : SerializationBinder
    {
        private readonly Type rootType;

        public SaveDataBinder(Type rootType)
        {
            this.rootType = rootType;
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            // Only types from T's assembly or the core library may bind. Anything else throws, and
            // Load catches it.
            if (type == null || (type.Assembly != rootType.Assembly && type.Assembly != typeof(object).Assembly))
            {
                throw new SerializationException("Unexpected type in save file: " + typeName);
            }
            return type;
        }
    }

    /// <summary>
    /// Load returns null when the file is missing, when reading or binding fails, or when the
    /// stored object is not a T.
    /// </summary>
    public static T Load<T>(string filename) where T : class
    {//find the file chosen
        if (File.Exists(filename)){
            try//load the file
            {
                using (Stream fileStream = File.OpenRead(filename))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new SaveDataBinder(typeof(T));
                    return bf.Deserialize(fileStream) as T;
                }
            }
            catch (Exception e)
            {
                Debug.Log(e.Message);
            }
        }

        //return empty class saveData
        return null;
    }

    /// <summary>
    /// Serialization or file errors are not caught here and reach the caller.
    /// </summary>
    public static void Save<T>(string filename, T data) where T : class//save game file, chooses what file to save and what information
    {
        using (Stream fileStream = File.OpenWrite(filename))
        {
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(fileStream, data);//creates file
        }
    }
}
