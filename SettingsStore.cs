/*
 * Reads and writes single string settings as elements under the root of an XML file in the
 * application's base directory. GetSetting returns the caller's default when the file, the element
 * or its text is missing or blank, and also after any error, which it reports in a message box.
 * SetSetting loads the file or starts a new document, updates the first matching element or
 * appends one, and saves the whole file while holding a static lock that only writers take.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;

internal sealed class SettingsStore
{
    public SettingsStore()
    {
    }

    static object settingsFileLock = new object();

    internal static string GetSetting(string key, string defaultValue)
    {
        try
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources referenced by the file are not fetched.
            doc.XmlResolver = null;
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, n.ei(1893147539));
            if (!File.Exists(fileName))
            {
                return defaultValue;
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                doc.Load(fs);

                // GetElementsByTagName matches at any depth. Indexing an empty list returns null
                // rather than throwing, which the check below relies on.
                XmlNode node = doc.DocumentElement.GetElementsByTagName(key)[0];
                if (node == null)
                {
                    return defaultValue;
                }
                else
                {
                    // Whitespace-only text counts as unset, but non-blank text is returned
                    // untrimmed.
                    if (node.InnerText.Trim().Length == 0)
                    {
                        return defaultValue;
                    }
                    return node.InnerText;
                }
            }
        }
        catch (Exception e)
        {
            MessageBox.Show(n.ei(1893147524) + e.Message);
            return defaultValue;
        }
    }

    internal static void SetSetting(string key, string value)
    {
        try
        {
            lock (settingsFileLock)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, n.ei(1893147539));
                if (File.Exists(fileName))
                {
                    doc.Load(fileName);
                }
                else
                {
                    // With no file yet, the document starts from a fixed XML string, and the new
                    // element is appended to its root.
                    doc.LoadXml(n.ei(1893147630));
                }

                XmlNodeList nodeList = doc.DocumentElement.GetElementsByTagName(key);
                if (nodeList.Count > 0)
                {
                    nodeList[0].InnerText = value;
                }
                else
                {
                    XmlElement newNode = doc.CreateElement(key);
                    newNode.InnerText = value;
                    doc.DocumentElement.AppendChild(newNode);
                }

                doc.Save(fileName);
            }
        }
        catch (Exception e)
        {
            MessageBox.Show(n.ei(1893147176) + e.Message);
        }
    }
}
