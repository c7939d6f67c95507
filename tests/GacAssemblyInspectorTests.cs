using Xunit;

public class GacAssemblyInspectorTests
{
    [Fact]
    public void GetMyProductName()
    {
        Assert.Equal("My Product Name?", new GacAssemblyInspector().GetMyProductName());
    }
}
