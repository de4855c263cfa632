/*
 * Collects log lines in memory, each optionally prefixed with the local time, and writes them to a
 * file on request. A mutex guards every operation. A Mutex can be re-entered by the thread that
 * owns it, so scuFileLog.Save holds it while calling SaveToFile and Clear, which take it again.
 * scuFileLog deletes its file when constructed, and each Save appends the buffered lines and then
 * empties the buffer, so the file grows in batches.
 */
using System;
using System.Text;
using System.Collections.Concurrent;
using System.Threading;

namespace ssCrossUsing.nsLog
{
    public class scuLog
    {
        ConcurrentQueue<string> FLog = new ConcurrentQueue<string>();
        /// <summary>
        /// Protected so that a subclass can hold it across several base calls as one step, as Save
        /// does.
        /// </summary>
        protected readonly Mutex FWaitMutex = new Mutex();

        private bool FLogWithLocalTime = true;

        public scuLog (bool inLogWithLocalTime = true)
        {
            FLogWithLocalTime = inLogWithLocalTime;
        }

        public void Add(string inText = "")
        {
            FWaitMutex.WaitOne();
            try
            {
                string Pre = string.Empty;
                if (FLogWithLocalTime)
                {
                    // The prefix gives the time of day only, with no date, formatted by the
                    // current culture.
                    Pre = DateTime.Now.ToLongTimeString() + "  |    ";
                }

                if (string.IsNullOrEmpty(inText))
                {
                    // A null or empty message still adds a line that holds only the prefix and a
                    // space.
                    FLog.Enqueue(Pre + " ");
                }
                else
                {
                    // All trailing whitespace is trimmed, but only CR and LF are removed from the
                    // start, so leading spaces keep any indentation.
                    FLog.Enqueue(Pre + inText.TrimEnd().TrimStart(new []{'\r', '\n'}));
                }
            }
            finally
            {
                FWaitMutex.ReleaseMutex();
            }
        }

        public void Add(string inText, params object[] args)
        {
            // inText is a composite format string, so braces meant literally must be doubled or
            // string.Format throws a FormatException.
            Add(string.Format(inText, args));
        }

        public void SaveToFile(string inFileName, Encoding inCharSet = null, bool inAppendFile = false)
        {
            FWaitMutex.WaitOne();
            try
            {
                if (inCharSet == null)
                {
                    inCharSet = Encoding.Default;
                }

                // Without append, the file is deleted first, so AppendAllLines creates it again
                // holding only the buffered lines.
                if (System.IO.File.Exists(inFileName) && (!inAppendFile))
                {
                    System.IO.File.Delete(inFileName);
                }

                System.IO.File.AppendAllLines(inFileName, FLog, inCharSet);
            }
            finally
            {
                FWaitMutex.ReleaseMutex();
            }
        }

        public override string ToString()
        {
            FWaitMutex.WaitOne();
            try
            {
                return string.Join(Environment.NewLine, FLog);
            }
            finally
            {
                FWaitMutex.ReleaseMutex();
            }
        }

        public void Clear()
        {
            FWaitMutex.WaitOne();
            try
            {
                FLog = new ConcurrentQueue<string>();
            }
            finally
            {
                FWaitMutex.ReleaseMutex();
            }
        }

        public int Count
        {
            get
            {
                FWaitMutex.WaitOne();
                try
                {
                    return FLog.Count;
                }
                finally
                {
                    FWaitMutex.ReleaseMutex();
                }
            }
        }
    }


    public class scuFileLog : scuLog
    {
        private readonly Encoding FCharSet;
        private readonly string FFileName = string.Empty;

        /// <summary>
        /// Lines are always prefixed with the local time; after the file is deleted here, it is not
        /// created again until the first Save.
        /// </summary>
        public scuFileLog (string inFileName, Encoding inCharSet = null):base (true)
        {
            if (inCharSet == null)
            {
                inCharSet = Encoding.Default;
            }
            FCharSet = inCharSet;
            FFileName = inFileName;
            if (System.IO.File.Exists(inFileName))
            {
                System.IO.File.Delete(inFileName);
            }
        }

        public void Save ()
        {
            FWaitMutex.WaitOne();
            try
            {
                // Holding the mutex across both calls means no line can be added between the write
                // and the Clear and then be discarded unsaved.
                SaveToFile(FFileName, FCharSet, true);
                Clear();
            }
            finally
            {
                FWaitMutex.ReleaseMutex();
            }
        }
    }    
}
