using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using btFy13pd5uf4WC4h18;

namespace EMSApplication.ECGDevices
{
    /// <summary>
    /// Base for the ECG recorder types. Every virtual here is a no-op or returns a neutral value
    /// (false, 0 or true), so a subclass gets only the behaviour it overrides.
    /// </summary>
    public class Device : IDisposable
    {
        public enum DEVICE
        {
            Holter = 1, 
            BP,
            NBP
        }

        bool _disposed = false;
        /// <summary>
        /// Wraps a zero handle with ownsHandle set to true. It is released on the disposing path
        /// only.
        /// </summary>
        SafeHandle _safeHandle = new SafeFileHandle(IntPtr.Zero, true);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private string m_extFile;
        public ECGFormats.Fileformat m_fileFormat;
        protected Form m_form;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Device(string extFile, System.Windows.Forms.Form f)
        {
            this.m_extFile = extFile;
            this.m_form = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Device()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void initDevice(ref bool flagdevice, bool download_flag)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool sendMessage()
        {
            bool flag = false;
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int readData(ref string errorText)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool prepareRecorder()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Device initDevice(int device, Form f)
        {
            // flagdevice is not reset between attempts, so each override must set it itself on
            // every call.
            bool flagdevice = true;
            bool download_flag = true;
            Device result = null;
            int num = 4;
            if (0 != device)
            {
                num = 2;
                download_flag = false;
            }
            // A new instance is built on every pass. Instances that fail the probe are not
            // disposed here.
            for (int i = 0; i < num; i++)
            {
                if (0 == device)
                {
                    switch (i)
                    {
                        case 0:
                            result = new BraemarDevice(kgbOBx7BanbFa22Hp9.ol99ukmDA(46702), f);
                            break;
                        case 1:
                            result = new NRDevice(kgbOBx7BanbFa22Hp9.ol99ukmDA(46714), f);
                            break;
                        case 2:
                            result = new DatrixDevice(kgbOBx7BanbFa22Hp9.ol99ukmDA(46726), f);
                            break;
                        case 3:
                            result = new NBPOneDevice(kgbOBx7BanbFa22Hp9.ol99ukmDA(46690), f);
                            break;
                        default:
                            break;
                    }
                }
                else if (1 == device)
                {
                    if (i == 0)
                    {
                        result = new BraemarDevice(kgbOBx7BanbFa22Hp9.ol99ukmDA(46702), f);
                    }
                    else
                    {
                        result = new NRDevice(kgbOBx7BanbFa22Hp9.ol99ukmDA(46714), f);
                    }
                }
                else if (2 == device || 3 == device)
                {
                    result = new NBPOneDevice(kgbOBx7BanbFa22Hp9.ol99ukmDA(46690), f);
                }
                result.initDevice(ref flagdevice, download_flag);
                if (flagdevice)
                {
                    return result;
                }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initTestDuration()
        {
            // Both guards keep the division away from zero and from negative results.
            if (this.m_fileFormat.TestSmp > 0 && this.m_fileFormat.SampleRate > 0)
            {
                // Integer division drops the fractional second. For example, 1000 samples at 256
                // Hz gives 3 s, not 3.9 s.
                int totalSeconds = this.m_fileFormat.TestSmp / this.m_fileFormat.SampleRate;
                this.m_fileFormat.TestDuration = TimeSpan.FromSeconds((double)totalSeconds);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void writeFile(string fname)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void initDataForDevice(string[] str_array)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int getRecordsCount()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void Dispose(bool disposing)
        {
            // Makes Dispose idempotent, so a second call does nothing.
            if (_disposed)
            {
                return;
            }
            if (disposing)
            {
                _safeHandle?.Dispose();
            }
            _disposed = true;
        }
    }
}
