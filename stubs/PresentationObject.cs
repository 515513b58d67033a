// Stand-in for the conversion component's presentation and slide objects, part of the COM
// component that needs Windows, COM and PowerPoint. They hold what FlashSpringObject read from the
// .pptx package: the slide size, each slide's text and shape count. PowerPoint's own object is
// not there, and images and thumbnails are blank placeholder files, as nothing is rendered.
namespace FlashSpringStub
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Linq;
    using FlashSpringAPI;

    public sealed class PresentationObject : Presentation, Slides, BackgroundAudioSettings
    {
        internal static readonly XNamespace A = "http://schemas.openxmlformats.org/drawingml/2006/main";

        internal static readonly XNamespace P = "http://schemas.openxmlformats.org/presentationml/2006/main";

        private readonly List<SlideObject> slides;

        internal PresentationObject(List<SlideObject> slides, int width, int height)
        {
            this.slides = slides;
            this.Width = width;
            this.Height = height;
        }

        public int Width { get; set; }

        public int Height { get; set; }

        public Slides Slides => this;

        public object Object => null;

        public BackgroundAudioSettings BackgroundAudio => this;

        public string XmlContentFile { get; set; } = "";

        public string Title { get; set; } = "";

        public string SourceFile { get; set; } = "";

        public int LoopAudio { get; set; }

        public int Count => this.slides.Count;

        public Slide this[int Index] => this.slides[Index - 1];

        public IEnumerator GetEnumerator()
        {
            return this.slides.GetEnumerator();
        }

        public void SaveThumbnails(string destinationFolder, string filePrefix, ImageFileType format, int Width, int Height, int quality = 75)
        {
            foreach (SlideObject slide in this.slides)
            {
                slide.SaveImage(Path.Combine(destinationFolder, filePrefix + slide.Index + "." + format.ToString().Substring(4).ToLowerInvariant()), Width, Height, quality);
            }
        }
    }

    public sealed class SlideObject : Slide
    {
        internal SlideObject(int index, string text, int shapes)
        {
            this.Index = index;
            this.Text = text;
            this.Shapes = shapes;
        }

        public int Index { get; }

        public string Text { get; }

        internal int Shapes { get; }

        public string Title { get; set; } = "";

        public string Notes { get; set; } = "";

        public string BackgroundAudioFile { get; set; } = "";

        public void SaveImage(string destinationFile, int Width, int Height, int quality = 75)
        {
            File.WriteAllBytes(destinationFile, new byte[0]);
        }
    }
}
