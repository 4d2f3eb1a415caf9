// Stand-in for the Windows shell library (Microsoft.WindowsAPICodePack.Shell), the members the add-in calls:
// ShellObject.FromParsingName(path).Properties.System.Media.Duration, in 100 ns units. The Windows shell is not
// here, so the duration is read from the file itself: the 'mvhd' box of an MP4/MOV file (as written by the
// PowerPoint stand-in's CreateVideo); other files have no duration (null).
using System;
using System.IO;
using System.Text;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public class ShellObject : IDisposable
    {
        private ShellObject(string path) { Properties = new ShellProperties(path); }

        public static ShellObject FromParsingName(string parsingName) => new ShellObject(parsingName);

        public ShellProperties Properties { get; }

        public void Dispose() { }
    }
}

namespace Microsoft.WindowsAPICodePack.Shell.PropertySystem
{
    public interface IShellProperty
    {
        object ValueAsObject { get; }
    }

    public class ShellProperty<T> : IShellProperty
    {
        internal ShellProperty(T value) { Value = value; }

        public T Value { get; }
        public object ValueAsObject => Value;
    }

    public class ShellProperties
    {
        internal ShellProperties(string path) { System = new PropertySystem(path); }

        public PropertySystem System { get; }

        public class PropertySystem
        {
            internal PropertySystem(string path) { Media = new PropertySystemMedia(path); }

            public PropertySystemMedia Media { get; }
        }
    }

    public class PropertySystemMedia
    {
        internal PropertySystemMedia(string path) { Duration = new ShellProperty<ulong?>(ReadDuration(path)); }

        public ShellProperty<ulong?> Duration { get; }

        // Walks the top-level boxes to 'moov', then its children to 'mvhd'; returns the duration in 100 ns units.
        private static ulong? ReadDuration(string path)
        {
            using (var r = new BinaryReader(File.OpenRead(path)))
            {
                long end = r.BaseStream.Length;
                while (r.BaseStream.Position + 8 <= end)
                {
                    long start = r.BaseStream.Position;
                    long size = U32(r);
                    string type = Encoding.ASCII.GetString(r.ReadBytes(4));
                    if (size == 1) size = (long)U64(r);
                    else if (size == 0) size = end - start;
                    if (size < 8) return null;
                    if (type == "moov") { end = start + size; continue; }
                    if (type == "mvhd")
                    {
                        bool v1 = r.ReadByte() == 1;
                        r.ReadBytes(3 + (v1 ? 16 : 8));
                        ulong timescale = U32(r);
                        ulong duration = v1 ? U64(r) : U32(r);
                        return timescale == 0 ? (ulong?)null : duration * 10000000UL / timescale;
                    }
                    r.BaseStream.Position = start + size;
                }
                return null;
            }
        }

        private static uint U32(BinaryReader r)
        {
            var b = r.ReadBytes(4);
            return b.Length < 4 ? 0 : (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
        }

        private static ulong U64(BinaryReader r) => (ulong)U32(r) << 32 | U32(r);
    }
}

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    // The add-in imports this namespace but uses none of its members; this type only makes the namespace exist.
    internal static class NamespaceMarker { }
}
