/*
 * Loads level settings from the XML file named first, prints the level whose ID is given second,
 * then writes all loaded settings to the third file. The same LevelSettings object is both read
 * and saved, so the copy holds every level, not only the chosen one. The chosen level's part
 * settings are turned into LevelPartData entries only so they can be printed.
 */
using System;
using Level;

namespace LevelExample
{
    /// <summary>
    /// Usage: LevelExample &lt;levels.xml&gt; &lt;id&gt; &lt;copy.xml&gt;
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any argument count other than three prints usage and exits with code 1 before any
            // file is read.
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Usage: LevelExample <levels.xml> <id> <copy.xml>");
                return 1;
            }

            LevelSettings levels = LevelSettings.LoadSettings(args[0]);
            Console.WriteLine("Levels: " + levels.Settings.Count);

            // int.Parse throws on a non-numeric ID, so a bad second argument ends the program with
            // an exception.
            int id = int.Parse(args[1]);
            LevelSetting setting = levels.Get(id);
            if (setting == null)
            {
                Console.WriteLine("No level with ID " + id);
            }
            else
            {
                Console.WriteLine("Name: " + setting.Name);
                Console.WriteLine("Model: " + setting.ModelLocation);
                Console.WriteLine("Cube map: " + setting.CubeMapLocation);
                Console.WriteLine("Sky box textures: " + string.Join(", ", setting.SkyBoxTexture));
                Console.WriteLine("Water setting: " + setting.WaterSetting);

                // Textures stay null: loading them needs the game's GraphicsDevice.
                LevelData data = new LevelData();
                foreach (LevelPartSetting partSetting in setting.PartSettings)
                {
                    data.Parts.Add(new LevelPartData
                    {
                        Part = new LevelModel.ModelPart { Name = partSetting.Key },
                        DrawShadows = partSetting.DrawShadows,
                        ReceiveShadows = partSetting.ReceiveShadows,
                    });
                }

                foreach (LevelPartData part in data.Parts)
                {
                    Console.WriteLine("Part " + part.Part.Name + ": draws shadows " + part.DrawShadows
                        + ", receives shadows " + part.ReceiveShadows);
                }
            }

            // The copy is written whether or not the ID was found.
            levels.Save(args[2]);
            Console.WriteLine("Saved a copy to " + args[2]);
            return 0;
        }
    }
}
