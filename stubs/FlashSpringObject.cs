// Stand-in for the COM conversion component behind FlashSpringClass, which needs Windows, COM and
// PowerPoint and renders the movie itself. It is no conversion engine: it reads the deck's slides,
// shapes and videos, raises the progress events a conversion raises, and writes blank placeholder
// files where the component writes its output. It also plays the runtime's part for a COM object's
// events: the provider named by _FlashSpringEvents_Event's ComEventInterface attribute is created
// over this object, which serves as its connection point.
namespace FlashSpringStub
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Xml;
    using System.Xml.Linq;
    using FlashSpringAPI;

    public sealed class FlashSpringObject : FlashSpring2, FlashSpring, IConnectionPointContainer, IConnectionPoint, IDisposable
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private static readonly string[] VideoExtensions = { ".avi", ".flv", ".m4v", ".mov", ".mp4", ".mpeg", ".mpg", ".wmv" };

        private readonly SortedDictionary<int, _FlashSpringEvents> sinks = new SortedDictionary<int, _FlashSpringEvents>();

        private readonly SettingsObject settings = new SettingsObject();

        private int lastCookie;

        private object provider;

        private PresentationObject presentation;

        private List<string> videos;

        private bool cancelled;

        private bool deleteGeneratedFiles;

        public string LicenseName { get; set; } = "";

        public string LicenseNumber { get; set; } = "";

        public string LastErrorDescription { get; private set; } = "";

        public string Version => "FlashSpringStub 1.0";

        public Settings Settings => this.settings;

        public Presentation Presentation => this.presentation;

        public int PresentationOpened => this.presentation == null ? 0 : 1;

        /// <summary>
        /// The sinks advised on this connection point now.
        /// </summary>
        public int AdvisedSinks => this.sinks.Count;

        public void OpenPresentation(object source)
        {
            this.ClosePresentation();
            try
            {
                using (ZipArchive package = ZipFile.OpenRead((string)source))
                {
                    var slides = new List<SlideObject>();
                    for (ZipArchiveEntry entry; (entry = package.GetEntry($"ppt/slides/slide{slides.Count + 1}.xml")) != null;)
                    {
                        XElement root = Read(entry).Root;
                        string text = string.Join(" ", root.Descendants(PresentationObject.A + "t").Select(t => t.Value));
                        slides.Add(new SlideObject(slides.Count + 1, text, root.Descendants(PresentationObject.P + "sp").Count()));
                    }
                    ZipArchiveEntry main = package.GetEntry("ppt/presentation.xml") ?? throw new InvalidDataException("ppt/presentation.xml is missing.");
                    XElement size = Read(main).Root.Element(PresentationObject.P + "sldSz");
                    this.presentation = new PresentationObject(slides, (int)size.Attribute("cx") / 12700, (int)size.Attribute("cy") / 12700);
                    this.videos = package.Entries.Select(e => e.FullName)
                        .Where(n => n.StartsWith("ppt/media/") && VideoExtensions.Contains(Path.GetExtension(n).ToLowerInvariant())).ToList();
                }
            }
            catch (Exception e) when (e is IOException || e is InvalidDataException || e is XmlException)
            {
                this.Fail($"Cannot open presentation '{source}': {e.Message}");
            }
        }

        public void ClosePresentation()
        {
            this.presentation = null;
        }

        public void ClosePowerPoint()
        {
            this.ClosePresentation();
        }

        public void GenerateFlash(string folderName = "", string fileName = "", OutputMode OutputMode = OutputMode.OM_SOLID, string skinName = "", object slideRange = null)
        {
            if (this.presentation == null)
            {
                this.Fail("No presentation is open.");
            }
            string output = Path.Combine(folderName, fileName);
            this.cancelled = false;
            foreach (Action<_FlashSpringEvents> step in this.Conversion(output, OutputMode))
            {
                foreach (_FlashSpringEvents sink in this.sinks.Values.ToList())
                {
                    if (this.cancelled)
                    {
                        break;
                    }
                    step(sink);
                }
                if (this.cancelled)
                {
                    break;
                }
            }
            if (this.cancelled && this.deleteGeneratedFiles)
            {
                File.Delete(output);
            }
        }

        public void CancelConversion(int deleteGeneratedFiles = 1)
        {
            this.cancelled = true;
            this.deleteGeneratedFiles = deleteGeneratedFiles != 0;
        }

        /// <summary>
        /// Status 0: the stand-in needs nothing more from its environment.
        /// </summary>
        public int TestEnvironment()
        {
            return 0;
        }

        bool _FlashSpring.TestEnvironment()
        {
            return true;
        }

        /// <summary>
        /// Releasing the COM object: the event provider unadvises its sinks.
        /// </summary>
        public void Dispose()
        {
            (this.provider as IDisposable)?.Dispose();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_FlashSpringEvents).GUID)
            {
                throw new COMException("No such connection point.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        /// <summary>
        /// This stub casts the sink, so a sink that does not implement _FlashSpringEvents throws
        /// InvalidCastException. A COM connection point's Advise instead queries the sink and fails
        /// with CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_FlashSpringEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No such connection.", CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>
        /// This member and the next two throw NotImplementedException in this stub. A COM
        /// connection point container and point return their enumerator of points, the outgoing
        /// interface's IID and the container.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        private static XDocument Read(ZipArchiveEntry entry)
        {
            using (Stream stream = entry.Open())
            {
                return XDocument.Load(stream);
            }
        }

        private void Fail(string description)
        {
            this.LastErrorDescription = description;
            throw new COMException(description, unchecked((int)0x80004005));
        }

        /// <summary>
        /// The events of one conversion, in order; the output file is written once
        /// OnStartSwfWriting has been raised and the conversion goes on.
        /// </summary>
        private IEnumerable<Action<_FlashSpringEvents>> Conversion(string output, OutputMode mode)
        {
            yield return s => s.OnStartConversion(mode == OutputMode.OM_SEPARATE ? ConversionMode.CM_FLASH_SLIDES : ConversionMode.CM_FLASH_PRESENTATION);
            yield return s => s.OnStartCollectingData();
            foreach (SlideObject slide in this.presentation.Slides)
            {
                yield return s => s.OnSlideProgressChanged(slide.Index, this.presentation.Count);
                foreach (int item in Enumerable.Range(1, slide.Shapes))
                {
                    yield return s => s.OnSlideItemProgressChanged(item, slide.Shapes);
                }
            }
            yield return s => s.OnFinishCollectingData();
            yield return s => s.OnStartProcessingData();
            foreach (string video in this.videos)
            {
                yield return s => s.OnStartProcessingVideo();
                yield return s => s.OnVideoProgressChanged(1.0);
                yield return s => s.OnFinishProcessingVideo();
            }
            yield return s => s.OnFinishProcessingData();
            yield return s => s.OnStartSwfWriting(output);
            File.WriteAllBytes(output, new byte[0]);
            yield return s => s.OnFinishSwfWriting();
            yield return s => s.OnFinishConversion();
            yield return s => s.OnIdle();
        }

        private _FlashSpringEvents_Event Events
        {
            get
            {
                if (this.provider == null)
                {
                    Type type = typeof(_FlashSpringEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                    this.provider = Activator.CreateInstance(type, this);
                }
                return (_FlashSpringEvents_Event)this.provider;
            }
        }

        public event _FlashSpringEvents_OnStartConversionEventHandler OnStartConversion
        {
            add { this.Events.OnStartConversion += value; }
            remove { this.Events.OnStartConversion -= value; }
        }

        public event _FlashSpringEvents_OnStartCollectingDataEventHandler OnStartCollectingData
        {
            add { this.Events.OnStartCollectingData += value; }
            remove { this.Events.OnStartCollectingData -= value; }
        }

        public event _FlashSpringEvents_OnStartProcessingDataEventHandler OnStartProcessingData
        {
            add { this.Events.OnStartProcessingData += value; }
            remove { this.Events.OnStartProcessingData -= value; }
        }

        public event _FlashSpringEvents_OnStartSwfWritingEventHandler OnStartSwfWriting
        {
            add { this.Events.OnStartSwfWriting += value; }
            remove { this.Events.OnStartSwfWriting -= value; }
        }

        public event _FlashSpringEvents_OnSlideProgressChangedEventHandler OnSlideProgressChanged
        {
            add { this.Events.OnSlideProgressChanged += value; }
            remove { this.Events.OnSlideProgressChanged -= value; }
        }

        public event _FlashSpringEvents_OnSlideItemProgressChangedEventHandler OnSlideItemProgressChanged
        {
            add { this.Events.OnSlideItemProgressChanged += value; }
            remove { this.Events.OnSlideItemProgressChanged -= value; }
        }

        public event _FlashSpringEvents_OnStartProcessingVideoEventHandler OnStartProcessingVideo
        {
            add { this.Events.OnStartProcessingVideo += value; }
            remove { this.Events.OnStartProcessingVideo -= value; }
        }

        public event _FlashSpringEvents_OnVideoProgressChangedEventHandler OnVideoProgressChanged
        {
            add { this.Events.OnVideoProgressChanged += value; }
            remove { this.Events.OnVideoProgressChanged -= value; }
        }

        public event _FlashSpringEvents_OnFinishProcessingVideoEventHandler OnFinishProcessingVideo
        {
            add { this.Events.OnFinishProcessingVideo += value; }
            remove { this.Events.OnFinishProcessingVideo -= value; }
        }

        public event _FlashSpringEvents_OnFinishCollectingDataEventHandler OnFinishCollectingData
        {
            add { this.Events.OnFinishCollectingData += value; }
            remove { this.Events.OnFinishCollectingData -= value; }
        }

        public event _FlashSpringEvents_OnFinishProcessingDataEventHandler OnFinishProcessingData
        {
            add { this.Events.OnFinishProcessingData += value; }
            remove { this.Events.OnFinishProcessingData -= value; }
        }

        public event _FlashSpringEvents_OnFinishSwfWritingEventHandler OnFinishSwfWriting
        {
            add { this.Events.OnFinishSwfWriting += value; }
            remove { this.Events.OnFinishSwfWriting -= value; }
        }

        public event _FlashSpringEvents_OnFinishConversionEventHandler OnFinishConversion
        {
            add { this.Events.OnFinishConversion += value; }
            remove { this.Events.OnFinishConversion -= value; }
        }

        public event _FlashSpringEvents_OnIdleEventHandler OnIdle
        {
            add { this.Events.OnIdle += value; }
            remove { this.Events.OnIdle -= value; }
        }
    }
}
