/*
 * Prints the licence keys the wrapper sets on a view, an image editor and a TWAIN device.
 */
using System;
using PELDEBEX.Library.Image;
using THB;

var view = new THBView();
THBWrapper.SetTHBViewLicense(view);
Console.WriteLine($"Image editor: {THBWrapper.NewTHBImageEdit().License}");
Console.WriteLine($"View: {view.License}");
Console.WriteLine($"TWAIN: {THBWrapper.NewTHBImageTwain().InterfaceITHBTwain.License}");

// Arguments round-trip through both conversions, and the brackets make an empty argument visible.
foreach (var name in THBWrapper.ConvertTHBArrayString(THBWrapper.ConvertString(args)))
    Console.WriteLine($"[{name}]");
