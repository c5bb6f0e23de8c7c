/*
 * Guards a named, system-wide mutex: TryAcquire claims it without waiting, and Release frees it
 * only if that claim succeeded.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;

public static class CleanupHelper
{
    private static readonly Mutex mutex = new Mutex(false, "Win Tweaker X");

    private static bool acquired;

    public static bool TryAcquire()
    {
        try
        {
            // A zero timeout returns immediately instead of blocking, and any exception counts as
            // not acquired.
            return CleanupHelper.acquired = CleanupHelper.mutex.WaitOne(TimeSpan.Zero, true);
        }
        catch
        {
            return false;
        }
    }

    public static void Release()
    {
        if (CleanupHelper.acquired)
        {
            try
            {
                CleanupHelper.mutex.ReleaseMutex();
            }
            catch
            {
            }
        }
    }
}
