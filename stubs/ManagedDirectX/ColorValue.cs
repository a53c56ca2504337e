// Stand-in for Managed DirectX: a floating-point colour, channels 0..1.
using System;

namespace Microsoft.DirectX.Direct3D
{
    public struct ColorValue
    {
        public float Red, Green, Blue, Alpha;

        public ColorValue(float red, float green, float blue) : this(red, green, blue, 1f) { }

        public ColorValue(float red, float green, float blue, float alpha)
        {
            Red = red; Green = green; Blue = blue; Alpha = alpha;
        }

        public static ColorValue FromArgb(int argb)
        {
            return new ColorValue(((argb >> 16) & 255) / 255f, ((argb >> 8) & 255) / 255f, (argb & 255) / 255f, ((argb >> 24) & 255) / 255f);
        }

        // Channels are clamped to 0..1 and rounded to bytes.
        public int ToArgb()
        {
            return (Byte(Alpha) << 24) | (Byte(Red) << 16) | (Byte(Green) << 8) | Byte(Blue);
        }

        private static int Byte(float v) { return (int)Math.Round(255 * Math.Max(0f, Math.Min(1f, v))); }

        public override string ToString() { return "R: " + Red + " G: " + Green + " B: " + Blue + " A: " + Alpha; }
    }
}
