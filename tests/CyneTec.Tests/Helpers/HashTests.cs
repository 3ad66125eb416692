using CyneTec.Helpers.Extensions;
using Xunit;

namespace CyneTec.Tests.Helpers;

public class HashTests
{
    // The image cache names files by this digest (ImageSourceUtil): equal text, equal name; empty text, no name.
    [Fact]
    public void Sha256IsLowercaseHexAndEmptyForNoText()
    {
        Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", Hash.GetHashSha256("abc"));
        Assert.Equal(string.Empty, Hash.GetHashSha256(null));
    }
}
