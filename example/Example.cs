/*
 * Prints the server's licence line, then the conversion's source, destination, format and codecs,
 * with the paths optionally taken from the command line.
 */
#:project ../src/Selvorix.Video.csproj
using System;
using Selvorix.Video;

using (VideoServer server = new VideoServer())
{
    Console.WriteLine(server.GetLicenseInfo());
    Video2Convert conversion = new Video2Convert();
    // Missing arguments leave the object's own values in place.
    if (args.Length > 0)
    {
        conversion.srcFile = args[0];
    }
    if (args.Length > 1)
    {
        conversion.dstFile = args[1];
    }
    Console.WriteLine("'" + conversion.srcFile + "' -> '" + conversion.dstFile + "', format " + conversion.dstFormat + ", audio " + conversion.audioCodec + ", video " + conversion.videoCodec);
}
