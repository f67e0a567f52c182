// Stand-in for the class n, which hides the program's own strings from a reader. It holds none of
// them: for each id that SettingsStore asks for it gives a working value of its own.
internal static class n
{
    internal static string ei(int id)
    {
        switch (id)
        {
            case 1893147539: // the settings file's name
                return id + ".xml";
            case 1893147630: // the XML document a new settings file starts from
                return "<settings />";
            default: // the prefixes of the read and write error messages
                return string.Empty;
        }
    }
}
