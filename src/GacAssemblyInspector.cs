/*
 * Loads the assembly at the path in the SYNC_SERVER_DLL environment variable, or at a fixed
 * default path, and returns its full display name. Message boxes report whether it came from the
 * global assembly cache and what version it has. GetMyProductName returns a fixed string.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

public class GacAssemblyInspector
{
    public string GetRandomNumber()
    {
        string sStrongName = string.Empty;
        string sVersion = string.Empty;

        // LoadFile binds to this exact path; if the file is absent or not a valid assembly it
        // throws, and the catch leaves myAssembly null.
        Assembly myAssembly = null;
        try { myAssembly = Assembly.LoadFile(Environment.GetEnvironmentVariable("SYNC_SERVER_DLL") ?? @"C:\Program Files\Microsoft Synchronization Services\ADO.NET\v1.0\Microsoft.Synchronization.Data.Server.dll"); }
        catch { }
        if (myAssembly != null)
        {
            if (myAssembly.GlobalAssemblyCache == true)
            {
                MessageBox.Show("Is this load from GAC?", "Load from GAC", MessageBoxButtons.OK);
            }

            // The display name holds the name, version, culture and public key token; it stays
            // empty when loading failed.
            sStrongName = myAssembly.FullName;
            AssemblyName myAssemblyName = myAssembly.GetName();
            Version myAssemblyVersion = myAssemblyName.Version;

            sVersion = myAssemblyVersion.ToString();
            MessageBox.Show("Assembly version = " + sVersion, "Load from GAC", MessageBoxButtons.OK);
        }

        // An empty string here means no assembly was loaded.
        return sStrongName;
    }

    public string GetMyProductName()
    {
        return "My Product Name?";
    }

}
