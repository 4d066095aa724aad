/*
 * Checks the wrapper's factories and conversion helpers against the stub library: each factory
 * call returns a new object carrying its fixed licence key, the view setter applies the image key,
 * and both conversions keep element order.
 */
using System;
using PELDEBEX.Library.Image;
using THB;
using Xunit;

public class THBWrapperTests
{
    [Fact]
    public void NewTHBImageEdit_IsFreshAndLicensed()
    {
        var edit = THBWrapper.NewTHBImageEdit();
        Assert.Equal("THB_IMAGE_LICENSE_KEY", edit.License);
        // A second call must build another instance rather than reuse a cached one.
        Assert.NotSame(edit, THBWrapper.NewTHBImageEdit());
    }

    [Fact]
    public void SetTHBViewLicense_SetsImageKey()
    {
        var view = new THBView();
        THBWrapper.SetTHBViewLicense(view);
        Assert.Equal("THB_IMAGE_LICENSE_KEY", view.License);
    }

    [Fact]
    public void NewTHBImageTwain_IsFreshAndLicensed()
    {
        var twain = THBWrapper.NewTHBImageTwain();
        Assert.Equal("THB_TWAIN_LICENSE_KEY", twain.InterfaceITHBTwain.License);
        Assert.NotSame(twain, THBWrapper.NewTHBImageTwain());
    }

    [Fact]
    public void ConvertTHBArrayString_KeepsOrder()
    {
        var list = new THBArrayString();
        list.SetSize(2);
        list.SetAt(0, "b.tif");
        list.SetAt(1, "a.pdf");
        Assert.Equal(new[] { "b.tif", "a.pdf" }, THBWrapper.ConvertTHBArrayString(list));
    }

    [Fact]
    public void ConvertString_KeepsOrder()
    {
        var list = THBWrapper.ConvertString(new[] { "b.tif", "" });
        Assert.Equal(2, list.GetSize());
        Assert.Equal("b.tif", list.GetAt(0));
        // An empty string is stored as it is, neither dropped nor turned into null.
        Assert.Equal("", list.GetAt(1));
    }

    [Fact]
    public void NullInputs_GiveEmptyArrayOrThrow()
    {
        // Null is handled unevenly: a null THB list converts to an empty array, but a null string
        // array throws.
        Assert.Empty(THBWrapper.ConvertTHBArrayString(null));
        Assert.Throws<NullReferenceException>(() => THBWrapper.ConvertString(null));
    }
}
