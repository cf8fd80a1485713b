/*
 * Appends one bird per run to the list stored at the path given as the first argument, then prints
 * the new total.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace BirdWatcher
{
    class Program
    {
        static void Main(string[] args)
        {
            // With no file yet, the list starts empty, so the first run prints 1.
            List<BirdData> birds = File.Exists(args[0]) ? FileSerializer.Deserialize(args[0]) : new List<BirdData>();
            birds.Add(new BirdData());
            FileSerializer.Serialize(args[0], birds);
            Console.WriteLine(birds.Count);
        }
    }
}
