// Stand-in for Android's launcher (see README.md): compiled into the head as its entry point. It
// starts the activity marked MainLauncher, then prints the screen and the device log.
using System;
using PhoneStandIn;

static class AndroidLauncher
{
    static void Main()
    {
        Host.Launch(typeof(AndroidLauncher).Assembly);
        Host.WaitForIdle();
        Console.WriteLine(Host.ScreenText());
        Environment.Exit(0);
    }
}
