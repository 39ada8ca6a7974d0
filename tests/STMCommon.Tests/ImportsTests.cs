/*
 * Checks the Imports wrappers: the counter frequency must be positive, two counter reads must not
 * go backwards, and the app folder's short-path form must match the folder as given.
 */
using System;
using STM;
using Xunit;

public class ImportsTests
{
    [Fact]
    public void CounterAndShortPathComeThroughKernel32()
    {
        long frequency = 0, first = 0, second = 0;
        Assert.True(Imports.QueryPerformanceFrequency(ref frequency));
        Assert.True(frequency > 0);
        Assert.True(Imports.QueryPerformanceCounter(ref first));
        Assert.True(Imports.QueryPerformanceCounter(ref second));
        Assert.True(second >= first);

        string folder = AppContext.BaseDirectory.TrimEnd('/');
        char[] shortPath = new char[folder.Length + 1];
        // The input gets a trailing null, and the buffer has one extra slot for the terminator;
        // the returned length then sets how many characters to read back.
        int length = Imports.GetShortPathName((folder + "\0").ToCharArray(), shortPath, shortPath.Length);
        Assert.Equal(folder, new string(shortPath, 0, length));
    }
}
