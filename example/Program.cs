/*
 * Plays the host application's part for an add-in, with the native stand-in beside it: asks for
 * the UI as an add-in would (the licence refuses), begins behind the licence with the same
 * singleton, and then, as an add-in, shows a message box, runs a block dialog and records a short
 * movie.
 */
using System;
using System.IO;
using NXOpen;
using NXOpen.BlockStyler;
using NXOpen.Utilities;

namespace NXOpenUIExample
{
    internal static class Program
    {
        private static void Main()
        {
            try
            {
                UI.GetUI();
            }
            catch (NXException exception)
            {
                Console.WriteLine("UI.GetUI() refused: " + exception.Message);
            }
            UI ui = (UI)NXObjectManager.Get(JAM.GetSingletonTag("NXOpen.UI"));

            int button = ui.NXMessageBox.Show("Example", NXMessageBox.DialogType.Information, "An add-in runs behind the licence.");
            Console.WriteLine("The message box answered " + button);

            BlockDialog dialog = ui.CreateDialog(Path.Combine(AppContext.BaseDirectory, "example.dlx"));
            dialog.AddInitializeHandler(() =>
            {
                ((DoubleBlock)dialog.TopBlock.FindBlock("length")).Value = 12.5;
                ((IntegerBlock)dialog.TopBlock.FindBlock("count")).Value = 3;
                ((StringBlock)dialog.TopBlock.FindBlock("label")).Value = "bracket";
            });
            dialog.AddOkHandler(() =>
            {
                Console.WriteLine("OK: length " + ((DoubleBlock)dialog.TopBlock.FindBlock("length")).Value
                    + ", count " + ((IntegerBlock)dialog.TopBlock.FindBlock("count")).Value
                    + ", label " + ((StringBlock)dialog.TopBlock.FindBlock("label")).Value);
                return 0;
            });
            Console.WriteLine("Show answered " + dialog.Show());
            dialog.Dispose();

            string movie = Path.GetTempFileName();
            ui.MovieManager.Start(movie, true);
            ui.MovieManager.CaptureFrame();
            ui.MovieManager.End();
            Console.Write("Recorded a movie: " + File.ReadAllText(movie));
            File.Delete(movie);
        }
    }
}
