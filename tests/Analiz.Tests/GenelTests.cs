using Xunit;

public class GenelTests
{
    [Fact]
    public void RakamYazVeRakamDeğeriTürkçeBiçimdeGidipGelir()
    {
        Assert.Equal("10.000.000,50", Genel.RakamYaz(10000000.5, true));
        Assert.Equal(10000000.5, Genel.RakamDeğeri("10.000.000,50"));
        Assert.Equal(0, Genel.RakamDeğeri("rakam değil"));
    }
}
