/*
 * Tests GacAssemblyInspector by pointing the SYNC_SERVER_DLL environment variable at a file, then
 * checking the assembly name returned and how many forms got closed during the call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class GacAssemblyInspectorTests
{
    [Fact]
    public void GetMyProductName()
    {
        Assert.Equal("My Product Name?", new GacAssemblyInspector().GetMyProductName());
    }

    static int boxes;

    static string Load(string file)
    {
        Environment.SetEnvironmentVariable("SYNC_SERVER_DLL", Path.GetFullPath(file));
        // Reset on every Load, so each count covers only that call; loading the Form assembly
        // expects two closed forms.
        boxes = 0;
        using (var timer = new Timer { Enabled = true })
        {
            // Each tick closes the first open form and counts it, so windows shown during the call
            // get dismissed.
            timer.Tick += (s, e) => { if (Application.OpenForms.Count > 0) { Application.OpenForms[0].Close(); boxes++; } };
            return new GacAssemblyInspector().GetRandomNumber();
        }
    }

    [Fact]
    public void GetRandomNumber()
    {
        Assert.Equal("Microsoft.Synchronization.Data.Server, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", Load("Microsoft.Synchronization.Data.Server.dll"));
        Assert.Equal(1, boxes);
        Assert.Equal(typeof(Form).Assembly.FullName, Load(typeof(Form).Assembly.Location));
        Assert.Equal(2, boxes);
        Assert.Equal("", Load("missing.dll"));
        Assert.Equal(0, boxes);
    }
}
