using System;
using System.Drawing.Text;
using System.Drawing;
using System.Runtime.InteropServices;

namespace LoveLetterGenerator.Library
{
    public static class AppFont
    {
        private static PrivateFontCollection fonts;

        static AppFont()
        {
            fonts = new PrivateFontCollection();
        }
        
        public static FontFamily LoadFont(byte[] data)
        {
            unsafe
            {
                fixed (byte* pfont = data) {
                    try {
                        var familyCount = fonts.Families.Length;
                        // The collection reads the font from this memory for as long as it lives,
                        // while fixed pins it only inside this block, so a handle keeps it pinned.
                        GCHandle.Alloc(data, GCHandleType.Pinned);
                        fonts.AddMemoryFont((IntPtr)pfont, data.Length);
                        // Count grows only when the data adds a family not already in the
                        // collection, so loading the same font again returns null.
                        if (familyCount < fonts.Families.Length)
                        {
                            return fonts.Families[fonts.Families.Length - 1];
                        }
                    } catch {
                    }
                    // Null also covers any load failure, since exceptions are swallowed.
                    return null;
                }
            }
        }
    }
}
