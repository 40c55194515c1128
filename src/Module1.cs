using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ptcUSB
{
    // The devices of the family, in the order they are looked for
    public enum enPtcDevices
    {
        PTC02,
        PTC03,
        PTC04
    }

    static class Module1
    {
        public static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        // Device found by cmdSetHID_Click
        public static enPtcDevices actDevice;
        // Data[0] of the last output report
        public static byte outData;
        // 0 = internal microphone, 1 = external (headset) microphone
        public static int primarySndCaptureDevice;
        public static bool successfullyConnected;
        // Set while the reading thread runs
        public static volatile bool performReadHID;
        // Set before the pending read is cancelled, so the reading thread ends quietly
        public static volatile bool cancelInternalLoop;
        // HID handle of the connected device
        public static IntPtr m_Fd = INVALID_HANDLE_VALUE;

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool ReadFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToRead, out uint lpNumberOfBytesRead, IntPtr lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, out uint lpNumberOfBytesWritten, IntPtr lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CancelIoEx(IntPtr hFile, int lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr hObject);

        [DllImport("ptcHid.dll")]
        public static extern IntPtr ptcHidOpen(enPtcDevices device);

        [DllImport("ptcHid.dll")]
        public static extern bool ptcHidGetAttributes(IntPtr hidHandle, out ushort vendorId, out ushort productId, out ushort version);

        [DllImport("ptcHid.dll")]
        public static extern unsafe bool ptcHidGetString(IntPtr hidHandle, int index, sbyte* buffer, int length);

        [DllImport("ptcHid.dll")]
        public static extern bool ptcHidGetVersion(StringBuilder version, int size);

        // Copies len bytes of cp into new unmanaged memory, zero-terminated, and stores it in os
        public static unsafe void alloc_and_copy(std.@string* os, sbyte* cp, uint len)
        {
            sbyte* p = (sbyte*)Marshal.AllocHGlobal((int)len + 1).ToPointer();
            Buffer.MemoryCopy(cp, p, len, len);
            p[len] = 0;
            os->ptr = p;
            os->len = len;
        }

        // Copies len characters of cp into new unmanaged memory, zero-terminated, and stores it in os
        public static unsafe void alloc_and_copy(std.wstring* os, char* cp, uint len)
        {
            char* p = (char*)Marshal.AllocHGlobal(((int)len + 1) * sizeof(char)).ToPointer();
            Buffer.MemoryCopy(cp, p, len * sizeof(char), len * sizeof(char));
            p[len] = '\0';
            os->ptr = p;
            os->len = len;
        }
    }
}
