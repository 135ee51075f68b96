using System;
using System.Linq;
using System.Reflection;
using CyreNia;
using Microsoft.VisualBasic;

namespace Quabenix.AutoMutfak
{
    static class Program
    {
        /// <summary>
        /// The running host's application object.
        /// </summary>
        public static IApplication arcon;

        /// <summary>
        /// QuabenixAutoMutfak.exe manufacturer [Property=value ...], each a public property of
        /// MutfakEngine, e.g. MutfakType=LMutfak MaxBoy1=3600 MaxBoy2=2800 UstDolapYukseklik=720.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            arcon = (IApplication)Interaction.CreateObject("CyreNia.Application");
            MutfakEngine engine = new MutfakEngine(args[0]);
            foreach (string[] setting in args.Skip(1).Select(a => a.Split('=')))
            {
                PropertyInfo property = typeof(MutfakEngine).GetProperty(setting[0]);
                property.SetValue(engine, property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, setting[1]) : Convert.ChangeType(setting[1], property.PropertyType));
            }
            if (engine.PrepareScene())
                engine.InsertScene();
        }
    }
}
