/*
 * Checks for exactly two arguments, creates the output folder and the component object, and prints
 * one line for each progress event the object raises. It then opens the deck named by the first
 * argument, lists its slides, changes some settings and saves them, writes thumbnails and the
 * movie into the folder, prints the version, and closes and disposes the object. Exit code 0 means
 * every step returned, 1 means opening raised a COMException, and 2 means the argument count was
 * wrong.
 */
namespace FlashSpringExample
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using FlashSpringAPI;
    using FlashSpringStub;

    /// <summary>
    /// Converts a .pptx deck into a Flash movie: usage: Example deck.pptx output-folder
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any count other than two prints the usage line and returns 2 before any folder or
            // object is created.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Example <deck.pptx> <output folder>");
                return 2;
            }
            // The full path resolves a relative folder against the current directory, so the
            // thumbnails, settings and movie all land in one absolute place. CreateDirectory does
            // nothing if the folder already exists.
            string output = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(output);

            // A Windows program with the component registered writes: new FlashSpring(). This
            // machine has no COM, so the stand-in from stubs/ takes its place.
            FlashSpring flashSpring = new FlashSpringObject();
            // Both variables point to the same object. The cast throws InvalidCastException if
            // that object does not implement FlashSpring2, and most of the calls below go through
            // it.
            FlashSpring2 component = (FlashSpring2)flashSpring;

            // The handlers are attached before OpenPresentation and GenerateFlash, so events
            // raised during those calls are printed. A handler added later would miss them.
            flashSpring.OnStartConversion += mode => Console.WriteLine("start conversion: " + mode);
            flashSpring.OnStartCollectingData += () => Console.WriteLine("start collecting data");
            flashSpring.OnSlideProgressChanged += (slide, slides) => Console.WriteLine($"slide {slide} of {slides}");
            flashSpring.OnSlideItemProgressChanged += (item, items) => Console.WriteLine($"  item {item} of {items}");
            flashSpring.OnFinishCollectingData += () => Console.WriteLine("finish collecting data");
            flashSpring.OnStartProcessingData += () => Console.WriteLine("start processing data");
            flashSpring.OnStartProcessingVideo += () => Console.WriteLine("start processing video");
            flashSpring.OnVideoProgressChanged += progress => Console.WriteLine("video progress " + progress);
            flashSpring.OnFinishProcessingVideo += () => Console.WriteLine("finish processing video");
            flashSpring.OnFinishProcessingData += () => Console.WriteLine("finish processing data");
            flashSpring.OnStartSwfWriting += path => Console.WriteLine("start writing " + path);
            flashSpring.OnFinishSwfWriting += () => Console.WriteLine("finish writing");
            flashSpring.OnFinishConversion += () => Console.WriteLine("finish conversion");
            flashSpring.OnIdle += () => Console.WriteLine("idle");

            // Only a COMException is caught here: its text is read back from LastErrorDescription
            // and the program returns 1. Any other exception type propagates out of Main.
            try
            {
                component.OpenPresentation(args[0]);
            }
            catch (COMException)
            {
                Console.Error.WriteLine(component.LastErrorDescription);
                return 1;
            }
            // foreach works through Slides.GetEnumerator, and each item is cast to Slide.
            foreach (Slide slide in component.Presentation.Slides)
            {
                Console.WriteLine($"slide {slide.Index}: {slide.Text}");
            }

            // The settings are changed through the Settings2 and AppearanceSettings2 casts before
            // Save, so the file written at the end of this block holds these values.
            Settings2 settings = (Settings2)component.Settings;
            settings.SwfVersion = 8;
            settings.Media.ImageQuality = 85;
            AppearanceSettings2 appearance = (AppearanceSettings2)settings.Appearance;
            appearance.FrameRate = 30;
            appearance.BackgroundColor = 0x00FFFFFF;
            appearance.PlayerDesign.ColorScheme.PrimaryColor.HueAdjustment = 20;
            settings.Save(Path.Combine(output, "settings.txt"));

            // quality is omitted, so its default of 75 is sent. Each thumbnail is 160 by 120, in
            // PNG, with the prefix "slide".
            component.Presentation.Slides.SaveThumbnails(output, "slide", ImageFileType.IFT_PNG, 160, 120);
            component.GenerateFlash(output, "movie.swf", OutputMode.OM_SOLID);
            Console.WriteLine("version: " + component.Version);
            // The presentation is closed first, then ClosePowerPoint is called, and the object is
            // disposed last, after its final use.
            component.ClosePresentation();
            component.ClosePowerPoint();
            // Where a Windows program calls Marshal.ReleaseComObject, the stand-in is disposed.
            ((IDisposable)flashSpring).Dispose();
            return 0;
        }
    }
}
