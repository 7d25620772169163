/*
 * Keeps one serialized object in a single binary file under Application.persistentDataPath and
 * exposes it through a shared instance; Scoring loads and saves its ScoreData here.
 */
using UnityEngine;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

public class Persistence : MonoBehaviour
{
    public static Persistence instance;
    public static string deviceUniqueIdentifier;

    /// <summary>
    /// The first instance becomes the shared one; any later duplicate destroys its GameObject.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        deviceUniqueIdentifier = SystemInfo.deviceUniqueIdentifier;
    }

    /// <summary>
    /// Returns default(T), which is null for classes, when the file is missing or empty. An empty
    /// file is deleted, so the next call treats it as missing.
    /// </summary>
    public T Load<T>()
    {
        if(File.Exists(Application.persistentDataPath + "/playerInfoV1.dat"))
        {
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            using FileStream fileStream = File.Open(Application.persistentDataPath + "/playerInfoV1.dat", FileMode.Open);

            if(fileStream.Length != 0)
            {
                T unknownObject = (T)binaryFormatter.Deserialize(fileStream);
                fileStream.Close();
                return unknownObject;
            }
            else
            {
                fileStream.Close();
                File.Delete(Application.persistentDataPath + "/playerInfoV1.dat");
                return default(T);
            }
        }
        else
        {
            return default(T);
        }
    }

    /// <summary>
    /// File.Create overwrites any existing file, so each save replaces the previous one.
    /// </summary>
    public void Save<T>(T anySerializedData)
    {
        BinaryFormatter binaryFormatter = new BinaryFormatter();
        using FileStream fileStream = File.Create(Application.persistentDataPath + "/playerInfoV1.dat");
        binaryFormatter.Serialize(fileStream, anySerializedData);
        fileStream.Close();
    }
}
