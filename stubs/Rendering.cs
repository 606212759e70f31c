// Stand-in for the Unity engine (UnityEngine): materials, textures (real PNG output), cameras,
// lights, renderers and animators. The scene has no geometry, so a camera renders only its background.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public Material() { }

        public Material(string name) { this.name = name; }

        public void SetFloat(string name, float value) { floats[name] = value; }

        public float GetFloat(string name)
        {
            float v;
            return floats.TryGetValue(name, out v) ? v : 0f;
        }
    }

    public class Sprite : Object
    {
        internal Sprite() { }
    }

    public class Texture : Object
    {
        protected Texture() { }

        public int width { get; internal set; }
        public int height { get; internal set; }
    }

    public static class RenderSettings
    {
        public static Material skybox { get; set; } = new Material("Default-Skybox");
    }

    public enum TextureFormat { RGBA32, ARGB32, RGB24 }

    public class RenderTexture : Texture
    {
        // width * height colours, row 0 at the bottom.
        internal Color[] pixels;

        /// <summary>
        /// depth is ignored: no depth buffer is kept, only the colour array.
        /// </summary>
        public RenderTexture(int width, int height, int depth)
        {
            if (width <= 0 || height <= 0) throw new ArgumentException("RenderTexture size must be positive.");
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public static RenderTexture active { get; set; }
    }

    public class Texture2D : Texture
    {
        private readonly TextureFormat format;
        private readonly Color[] pixels; // row 0 at the bottom

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        /// <summary>
        /// mipChain is ignored and only one level of pixels is kept; Unity builds a mipmap chain
        /// when it is true.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            if (width <= 0 || height <= 0) throw new ArgumentException("Texture2D size must be positive.");
            this.width = width;
            this.height = height;
            this.format = format;
            pixels = new Color[width * height];
            if (format == TextureFormat.RGB24)
                for (int i = 0; i < pixels.Length; i++) pixels[i].a = 1f;
        }

        public void SetPixel(int x, int y, Color c)
        {
            if (x < 0 || y < 0 || x >= width || y >= height) return;
            if (format == TextureFormat.RGB24) c.a = 1f; // no alpha channel to keep it in
            pixels[y * width + x] = c;
        }

        public Color GetPixel(int x, int y)
        {
            x = Mathf.Clamp(x, 0, width - 1);
            y = Mathf.Clamp(y, 0, height - 1);
            return pixels[y * width + x];
        }

        // Copies from RenderTexture.active, or from the screen (Camera.main's background) when none is active.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            RenderTexture from = RenderTexture.active ?? ScreenCapture.RenderScreen();
            int sx0 = (int)Math.Round(source.x), sy0 = (int)Math.Round(source.y);
            int w = (int)Math.Round(source.width), h = (int)Math.Round(source.height);
            for (int j = 0; j < h; j++)
                for (int i = 0; i < w; i++)
                {
                    int sx = sx0 + i, sy = sy0 + j;
                    if (sx < 0 || sy < 0 || sx >= from.width || sy >= from.height) continue;
                    SetPixel(destX + i, destY + j, from.pixels[sy * from.width + sx]);
                }
        }

        // Uploads to the GPU in Unity; the pixels here already live in memory.
        public void Apply() { }

        public byte[] EncodeToPNG() { return Png.Encode(width, height, pixels); }
    }

    // Writes 8-bit RGBA PNG files (colour type 6, no interlace, filter 0 on every row).
    internal static class Png
    {
        private static uint[] crcTable;

        internal static byte[] Encode(int width, int height, Color[] pixels)
        {
            byte[] raw = new byte[height * (1 + width * 4)];
            int k = 0;
            for (int row = 0; row < height; row++)
            {
                raw[k++] = 0; // filter type: none
                int y = height - 1 - row; // PNG rows run top to bottom
                for (int x = 0; x < width; x++)
                {
                    Color c = pixels[y * width + x];
                    raw[k++] = ToByte(c.r);
                    raw[k++] = ToByte(c.g);
                    raw[k++] = ToByte(c.b);
                    raw[k++] = ToByte(c.a);
                }
            }
            byte[] compressed;
            using (MemoryStream z = new MemoryStream())
            {
                using (ZLibStream zs = new ZLibStream(z, CompressionLevel.Optimal, true))
                    zs.Write(raw, 0, raw.Length);
                compressed = z.ToArray();
            }
            using (MemoryStream png = new MemoryStream())
            {
                png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
                byte[] ihdr = new byte[13];
                PutBE(ihdr, 0, (uint)width);
                PutBE(ihdr, 4, (uint)height);
                ihdr[8] = 8;  // bits per channel
                ihdr[9] = 6;  // RGBA
                ihdr[10] = 0; // deflate
                ihdr[11] = 0; // adaptive filtering
                ihdr[12] = 0; // no interlace
                Chunk(png, "IHDR", ihdr);
                Chunk(png, "IDAT", compressed);
                Chunk(png, "IEND", new byte[0]);
                return png.ToArray();
            }
        }

        private static byte ToByte(float v)
        {
            return (byte)Math.Round(Mathf.Clamp01(v) * 255f);
        }

        private static void PutBE(byte[] b, int at, uint v)
        {
            b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
        }

        private static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] head = new byte[8];
            PutBE(head, 0, (uint)data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = Crc(0xFFFFFFFFu, head, 4, 4);
            crc = Crc(crc, data, 0, data.Length) ^ 0xFFFFFFFFu;
            byte[] tail = new byte[4];
            PutBE(tail, 0, crc);
            s.Write(tail, 0, 4);
        }

        // CRC-32 with the reflected polynomial 0xEDB88320, as the PNG format asks.
        private static uint Crc(uint crc, byte[] data, int start, int count)
        {
            if (crcTable == null)
            {
                uint[] t = new uint[256];
                for (uint n = 0; n < 256; n++)
                {
                    uint c = n;
                    for (int b = 0; b < 8; b++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                    t[n] = c;
                }
                crcTable = t;
            }
            for (int i = start; i < start + count; i++)
                crc = crcTable[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
            return crc;
        }
    }

    public class Camera : Behaviour
    {
        // The scene's main camera is the object named "Main Camera".
        public static Camera main
        {
            // When no live object has this name, Find makes a placeholder that gains a Camera on
            // demand, so a camera is returned where Unity would give null for a scene without a
            // MainCamera-tagged camera.
            get { return GameObject.Find("Main Camera").GetComponent<Camera>(); }
        }

        public float fieldOfView { get; set; } = 60f;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.30f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }

        // A point in the world on the screen: x and y in pixels from the bottom left (fieldOfView is
        // the vertical angle), z its depth in front of the camera.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 view = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float focal = Screen.height / 2f / (float)Math.Tan(fieldOfView * Math.PI / 360);
            return new Vector3(Screen.width / 2f + view.x / view.z * focal, Screen.height / 2f + view.y / view.z * focal, view.z);
        }

        // Only the background: there is no geometry to draw.
        public void Render()
        {
            RenderTexture target = targetTexture;
            if (target == null) return;
            Color bg = backgroundColor;
            for (int i = 0; i < target.pixels.Length; i++) target.pixels[i] = bg;
        }
    }

    public static class ScreenCapture
    {
        public static void CaptureScreenshot(string filename)
        {
            // The file is written at once, within the call; Unity captures the screen at the end
            // of the current frame.
            RenderTexture screen = RenderScreen();
            File.WriteAllBytes(filename, Png.Encode(screen.width, screen.height, screen.pixels));
        }

        // What the screen shows: Camera.main's background, opaque, at Screen.width x Screen.height.
        internal static RenderTexture RenderScreen()
        {
            RenderTexture screen = new RenderTexture(Screen.width, Screen.height, 24);
            Camera cam = Camera.main;
            Color bg = cam ? cam.backgroundColor : Color.black;
            bg.a = 1f;
            for (int i = 0; i < screen.pixels.Length; i++) screen.pixels[i] = bg;
            return screen;
        }
    }

    public class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
    }

    public class Renderer : Component
    {
        private Material[] _materials = { new Material("Default-Material") };

        public bool enabled { get; set; } = true;

        /// <summary>
        /// The getter hands out the stored array itself; Unity returns a new copy of the array, so
        /// edits to it do not reach the renderer there.
        /// </summary>
        public Material[] materials
        {
            get { return _materials; }
            set { _materials = value ?? new Material[0]; }
        }

        public Material material
        {
            // Gives the stored material itself; Unity's renderer.material first replaces it with a
            // copy owned by this renderer.
            get
            {
                if (_materials.Length == 0) _materials = new[] { new Material("Default-Material") };
                return _materials[0];
            }
            set
            {
                if (_materials.Length == 0) _materials = new[] { value };
                else _materials[0] = value;
            }
        }
    }

    public class SkinnedMeshRenderer : Renderer
    {
        private readonly Dictionary<int, float> weights = new Dictionary<int, float>();

        public void SetBlendShapeWeight(int index, float value) { weights[index] = value; }

        public float GetBlendShapeWeight(int index)
        {
            float v;
            return weights.TryGetValue(index, out v) ? v : 0f;
        }
    }

    public class Animator : Behaviour
    {
        internal int layer;

        public string stateName { get; private set; }
        public float normalizedTime { get; private set; }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            this.stateName = stateName;
            this.layer = layer;
            this.normalizedTime = normalizedTime;
        }
    }
}
