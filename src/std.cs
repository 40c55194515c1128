namespace std
{
    // A zero-terminated narrow string in unmanaged memory and its length in bytes
    public unsafe struct @string
    {
        public sbyte* ptr;
        public uint len;
    }

    // A zero-terminated UTF-16 string in unmanaged memory and its length in characters
    public unsafe struct wstring
    {
        public char* ptr;
        public uint len;
    }
}
