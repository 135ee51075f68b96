// Stand-in for the CAD host program, which is not to be had here: its application object (found by
// ProgId, as a client finds the running host) with the object constructor and 3D object that the
// kitchen program (QuabenixAutoMutfak) calls. Run as a program, it does what the host's setup does for the kitchen
// program: it writes the registry values that point at the catalogues and at the objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using CyreNia;
using Microsoft.Win32;

namespace CadHost
{
    [ProgId("CyreNia.Application")]
    public class HostApplication : IApplication
    {
        /// <summary>The host's scene: the .aco file of every object inserted into the world, in order.</summary>
        public static readonly List<string> Scene = new List<string>();

        public object LoadObjectConstructor(string FileName, int flags)
        {
            if (!File.Exists(FileName))
                throw new COMException("Object file not found: " + FileName, unchecked((int)0x80070002));
            return new HostObjectConstructor { FileName = FileName };
        }

        /// <summary>Setup: CadHost.exe catalogueFolder objectsFolder</summary>
        public static void Main(string[] args)
        {
            // The kitchen program appends the manufacturer's name to both without a separator.
            Registry.CurrentUser.CreateSubKey(@"Software\planTEK\Directories").SetValue("AmkDbPfad", Path.GetFullPath(args[0]).TrimEnd('/') + "/");
            Registry.CurrentUser.CreateSubKey(@"Software\planTEK\QuabenixMutfak").SetValue("NesneYolu", Path.GetFullPath(args[1]).TrimEnd('/') + "/");
        }
    }

    class HostObjectConstructor : ObjectConstructor
    {
        public string FileName;

        public TextureCollection GetTextureCollection() { return new HostTextureCollection(); }

        public object Create(TextureCollection textures, bool flag) { return new HostObject3D { FileName = FileName }; }
    }

    // The textures an object file names; the sample objects name none.
    class HostTextureCollection : TextureCollection
    {
        private readonly List<TextureName> textures = new List<TextureName>();

        public IEnumerator GetEnumerator() { return textures.GetEnumerator(); }

        public TextureName Item(int Index) { return textures[Index]; }

        public void Destroy() { textures.Clear(); }
    }

    class HostObject3D : Object3D
    {
        public string FileName;

        public void InsertIntoWorld(bool flag)
        {
            HostApplication.Scene.Add(FileName);
            Console.WriteLine("Inserted into world: " + Path.GetFileNameWithoutExtension(FileName) + " (" + FileName + ")");
        }
    }
}
