/*
 * Implements the MvvmCross trace interface with method bodies that do nothing, so every trace
 * message passed in is dropped whatever its level or tag, and format arguments are never applied.
 */
using System;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;

namespace OnTrack.Droid
{
    public class DebugTrace : IMvxTrace
    {
        public void Trace(MvxTraceLevel level, string tag, Func<string> message)
        {
        }

        public void Trace(MvxTraceLevel level, string tag, string message)
        {
        }

        public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            try
            {
            }
            catch (FormatException)
            {
                Trace(MvxTraceLevel.Error, tag, "Exception during trace of {0} {1} {2}", level, message);
            }
        }
    }
}
