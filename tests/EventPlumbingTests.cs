/*
 * Checks how the component's events reach handlers when subscribed through its FlashSpring
 * interface view. Each handler appends a string to a shared log, and the tests compare that log in
 * order after a conversion. Convert writes a small zipped deck into a per-instance temporary
 * folder, then opens and converts it. Some tests also read AdvisedSinks to see how many sinks sit
 * on the connection point after adds, removals or Dispose.
 */
namespace FlashSpringAPI.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using FlashSpringStub;
    using Xunit;

    /// <summary>
    /// The event plumbing as a program reaches it: events subscribed on the component as a
    /// FlashSpring, so the provider comes from _FlashSpringEvents_Event's ComEventInterface
    /// attribute and advises its sink helpers on the component's connection point.
    /// </summary>
    public sealed class EventPlumbingTests : IDisposable
    {
        /// <summary>
        /// Created per test instance and removed in Dispose.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;

        private readonly FlashSpringObject component = new FlashSpringObject();

        /// <summary>
        /// The single log every handler writes to; assertions compare it element by element, so
        /// order matters.
        /// </summary>
        private readonly List<string> calls = new List<string>();

        public void Dispose()
        {
            // Recursive delete also removes the deck and whatever the conversion wrote there.
            Directory.Delete(this.folder, true);
        }

        /// <summary>
        /// Returns the component as the interface, so += and -= go through the interface's events
        /// rather than the class.
        /// </summary>
        private FlashSpring FlashSpring => this.component;

        /// <summary>
        /// Writes a .pptx with one slide per entry of shapes, each with that many shapes, and one
        /// video, then opens it and converts it.
        /// </summary>
        private void Convert(params int[] shapes)
        {
            string deck = Path.Combine(this.folder, "deck.pptx");
            // Create mode refuses an existing file, so Convert can run only once per instance;
            // later conversions call GenerateFlash directly.
            using (ZipArchive zip = ZipFile.Open(deck, ZipArchiveMode.Create))
            {
                // Declares the a: and p: prefixes that every part below uses.
                const string ns = "xmlns:a='http://schemas.openxmlformats.org/drawingml/2006/main' xmlns:p='http://schemas.openxmlformats.org/presentationml/2006/main'";
                Write(zip, "ppt/presentation.xml", $"<p:presentation {ns}><p:sldSz cx='9144000' cy='6858000'/></p:presentation>");
                for (int i = 0; i < shapes.Length; i++)
                {
                    // One shape per count, each holding a single text run; a count of 2 yields the
                    // "item 1/2", "item 2/2" pair in the first test.
                    string sp = string.Concat(Enumerable.Repeat("<p:sp><p:txBody><a:p><a:r><a:t>x</a:t></a:r></a:p></p:txBody></p:sp>", shapes[i]));
                    // Slide parts are numbered from 1, so index 0 becomes slide1.xml.
                    Write(zip, $"ppt/slides/slide{i + 1}.xml", $"<p:sld {ns}><p:cSld><p:spTree>{sp}</p:spTree></p:cSld></p:sld>");
                }
                // The single media entry gives the one video stage in the expected log: start,
                // "video 1", finish.
                Write(zip, "ppt/media/media1.mp4", "video");
            }
            this.component.OpenPresentation(deck);
            // The output name joined with the folder is the path OnStartSwfWriting reports.
            this.component.GenerateFlash(this.folder, "movie.swf");
        }

        private static void Write(ZipArchive zip, string name, string text)
        {
            // Disposing the writer closes the entry stream, which must happen before the archive
            // accepts the next CreateEntry.
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open()))
            {
                writer.Write(text);
            }
        }

        private void Idle()
        {
            // Idle and OtherIdle are separate methods, so removing one by method group cannot
            // match the other.
            this.calls.Add("idle");
        }

        private void OtherIdle()
        {
            this.calls.Add("other idle");
        }

        [Fact]
        public void EveryEventReachesItsHandlerWithItsArgumentsInOrder()
        {
            this.FlashSpring.OnStartConversion += mode => this.calls.Add("start conversion " + mode);
            this.FlashSpring.OnStartCollectingData += () => this.calls.Add("start collecting");
            this.FlashSpring.OnSlideProgressChanged += (slide, slides) => this.calls.Add($"slide {slide}/{slides}");
            this.FlashSpring.OnSlideItemProgressChanged += (item, items) => this.calls.Add($"item {item}/{items}");
            this.FlashSpring.OnFinishCollectingData += () => this.calls.Add("finish collecting");
            this.FlashSpring.OnStartProcessingData += () => this.calls.Add("start processing");
            this.FlashSpring.OnStartProcessingVideo += () => this.calls.Add("start video");
            this.FlashSpring.OnVideoProgressChanged += progress => this.calls.Add("video " + progress);
            this.FlashSpring.OnFinishProcessingVideo += () => this.calls.Add("finish video");
            this.FlashSpring.OnFinishProcessingData += () => this.calls.Add("finish processing");
            this.FlashSpring.OnStartSwfWriting += path => this.calls.Add("start writing " + path);
            this.FlashSpring.OnFinishSwfWriting += () => this.calls.Add("finish writing");
            this.FlashSpring.OnFinishConversion += () => this.calls.Add("finish conversion");
            this.FlashSpring.OnIdle += this.Idle;

            // Two slides with 2 and 1 shapes, traced as slide 1/2, two items, slide 2/2, one item.
            this.Convert(2, 1);

            Assert.Equal(new[]
            {
                "start conversion CM_FLASH_PRESENTATION", "start collecting",
                "slide 1/2", "item 1/2", "item 2/2", "slide 2/2", "item 1/1",
                "finish collecting", "start processing", "start video", "video 1", "finish video", "finish processing",
                "start writing " + Path.Combine(this.folder, "movie.swf"), "finish writing", "finish conversion", "idle",
            }, this.calls);
        }

        [Fact]
        public void RemovingAHandlerDetachesOnlyThatOneCall()
        {
            // Removing before anything was added does nothing.
            this.FlashSpring.OnIdle -= this.Idle;
            // Gives a second event a live handler, which the sink count checks below.
            this.FlashSpring.OnFinishConversion += () => this.calls.Add("finish conversion");

            // Two handlers on one event: removing one leaves the other called.
            this.FlashSpring.OnIdle += this.Idle;
            this.FlashSpring.OnIdle += this.OtherIdle;
            // Delegates from the same method on the same instance compare equal, so this removes
            // the Idle added above.
            this.FlashSpring.OnIdle -= this.Idle;
            // A handler that was never added: nothing changes.
            this.FlashSpring.OnIdle -= this.Idle;
            // Removal from an event this handler was never added to.
            this.FlashSpring.OnStartCollectingData -= this.Idle;
            this.Convert(1);
            Assert.Equal(new[] { "finish conversion", "other idle" }, this.calls);
            // Two handlers remain attached, on two events, and the count is two.
            Assert.Equal(2, this.component.AdvisedSinks);

            // The same handler added twice is called twice; one removal leaves one call.
            this.calls.Clear();
            this.FlashSpring.OnIdle += this.Idle;
            this.FlashSpring.OnIdle += this.Idle;
            // Reuses the opened presentation; handlers run in the order they were added.
            this.component.GenerateFlash(this.folder, "movie.swf");
            Assert.Equal(new[] { "finish conversion", "other idle", "idle", "idle" }, this.calls);
            this.calls.Clear();
            // Removes one of the two identical Idle delegates, leaving one call.
            this.FlashSpring.OnIdle -= this.Idle;
            this.component.GenerateFlash(this.folder, "movie.swf");
            Assert.Equal(new[] { "finish conversion", "other idle", "idle" }, this.calls);
        }

        [Fact]
        public void RemovingTheLastHandlerUnadvisesItsSink()
        {
            this.FlashSpring.OnIdle += this.Idle;
            Assert.Equal(1, this.component.AdvisedSinks);

            // After the unadvise, the provider releases the connection point with
            // Marshal.ReleaseComObject, which this platform does not support.
            Assert.Throws<PlatformNotSupportedException>(() => this.FlashSpring.OnIdle -= this.Idle);

            // The count is zero although removal threw, so the unadvise happened before the
            // exception.
            Assert.Equal(0, this.component.AdvisedSinks);
            this.Convert(1);
            Assert.Empty(this.calls);
        }

        [Fact]
        public void ReleasingTheComponentUnadvisesEverySink()
        {
            this.FlashSpring.OnIdle += this.Idle;
            this.FlashSpring.OnIdle += this.OtherIdle;
            this.FlashSpring.OnStartConversion += mode => this.calls.Add("start conversion");

            // Disposing the component drops every sink at once, whatever event or handler it
            // served.
            this.component.Dispose();

            Assert.Equal(0, this.component.AdvisedSinks);
            this.Convert(1);
            // No handler runs, not even for events that had several handlers.
            Assert.Empty(this.calls);
        }
    }
}
