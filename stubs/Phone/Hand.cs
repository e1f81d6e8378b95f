// Stand-in for the person holding the phone (see README.md): what the user gives the app (the
// next action-sheet choices, the photo the camera takes or the gallery picks, network, permission)
// and the device log of what the phone did for the user.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;

namespace PhoneStandIn
{
    public static class Hand
    {
        /// <summary>The buttons the user taps on the next action sheets; none left: cancel.</summary>
        public static readonly ConcurrentQueue<string> Choices = new ConcurrentQueue<string>();

        /// <summary>The photo file the camera takes or the gallery picks; null: the user cancels.</summary>
        public static string Photo;

        public static bool Online = true;

        public static bool GrantsPermissions = true;

        /// <summary>The permissions the user has granted the app.</summary>
        internal static readonly ConcurrentDictionary<string, bool> Granted = new ConcurrentDictionary<string, bool>();

        /// <summary>Where the app's stored properties are kept.</summary>
        public static string StorageFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RoadSigns.PhoneStandIn");

        static readonly List<string> log = new List<string>();

        public static string[] Log
        {
            get { lock (log) return log.ToArray(); }
        }

        public static void Record(string line)
        {
            lock (log) log.Add(line);
            Console.WriteLine("[phone] " + line);
        }

        public static void Reset(string storageFolder)
        {
            lock (log) log.Clear();
            while (Choices.TryDequeue(out _)) { }
            Photo = null;
            Online = true;
            GrantsPermissions = true;
            Granted.Clear();
            StorageFolder = storageFolder;
        }
    }
}
