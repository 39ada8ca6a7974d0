/*
 * Converts each argument path to its short form, reports it through a console-printing delegate,
 * and prints the elapsed microseconds.
 */
using System;
using STM;
using STM.Events;

// For each path: its short path, handed to an STMFolderUpdated handler; the whole pass timed.
STMFolderUpdated folderUpdated = a_Args => Console.WriteLine("folder updated: " + a_Args.Path);

long frequency = 0, start = 0, end = 0;
Imports.QueryPerformanceFrequency(ref frequency);
Imports.QueryPerformanceCounter(ref start);
foreach (string path in args)
{
    char[] longPath = (path + "\0").ToCharArray();
    // A first call with a zero-size buffer returns the buffer size needed; zero means failure.
    int size = Imports.GetShortPathName(longPath, null, 0);
    if (size == 0)
    {
        Console.WriteLine("not found: " + path);
        continue;
    }
    char[] shortPath = new char[size];
    int length = Imports.GetShortPathName(longPath, shortPath, size);
    folderUpdated(new FolderUpdatedEventArgs(null, null, new string(shortPath, 0, length), false));
}
Imports.QueryPerformanceCounter(ref end);
// Multiplying before dividing keeps integer precision: 5000 ticks at 10,000,000 per second gives
// 500 us.
Console.WriteLine("took " + (end - start) * 1000000 / frequency + " us");
