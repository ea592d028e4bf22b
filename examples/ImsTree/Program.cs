using System;
using Veldabex.Ims.ContentPackaging.Welrodor;
using Veldabex.Ims.Import;
using WELRODOR.Utils;

// Prints the tree of a content-package manifest:
//   dotnet run --project examples/ImsTree -- --manifest=examples/ImsTree/imsmanifest.xml --resources
Arguments arguments = new Arguments(args);
string manifestPath = arguments["manifest", true];
if (manifestPath == null)
{
    Console.Error.WriteLine("Usage: ImsTree --manifest=<path> [--resources]");
    return 1;
}

manifestType manifest = new ImsImport_v1p0_Welrodor().Import(manifestPath);
ImsImport_v1p0_Welrodor.ShowTree(manifest, arguments["resources"] != null);
Console.WriteLine();
return 0;
