// Stand-in for the native conversion engine, which is outside this project: it only reports the engine's life.
using System;

namespace Selvorix.Video
{

/// <summary>
/// Starts and shuts down the conversion engine.
/// </summary>
public static class Module1
{
    public static void Initialize()
    {
        Console.WriteLine("Conversion engine started");
    }

    public static void Shutdown()
    {
        Console.WriteLine("Conversion engine shut down");
    }
}

}
