// Stand-in for the conversion component's settings object and the tree below it (appearance,
// player design, colours, media, playback, player, navigation, licensing), part of the COM
// component that needs Windows, COM and PowerPoint. Every value starts at 0 or empty and is kept
// as set; Save writes them all to a file as Name=Value lines and Load reads them back. The
// licensing values are only kept: the stand-in checks no licence.
namespace FlashSpringStub
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using FlashSpringAPI;

    public sealed class SettingsObject : Settings2, AppearanceSettings2, PlayerDesignSettings, ColorSchemeSettings, ColorSettings,
        MediaSettings, PlaybackSettings, PlayerSettings, NavigationSettings, LicensingSettings
    {
        public AppearanceSettings Appearance => this;

        public MediaSettings Media => this;

        public PlaybackSettings Playback => this;

        public NavigationSettings Navigation => this;

        public LicensingSettings Licensing => this;

        public PlayerDesignSettings PlayerDesign => this;

        public ColorSchemeSettings ColorScheme => this;

        public ColorSettings PrimaryColor => this;

        public PlayerSettings Player => this;

        public int CpuLimit { get; set; }

        public string LogFile { get; set; } = "";

        public string TemporaryFolder { get; set; } = "";

        public int SwfVersion { get; set; }

        public string AllowDomain { get; set; } = "";

        public int ZipOutput { get; set; }

        public float FrameRate { get; set; }

        public uint BackgroundColor { get; set; }

        public int FullScreen { get; set; }

        public int HueAdjustment { get; set; }

        public int SaturationAdjustment { get; set; }

        public int LightnessAdjustment { get; set; }

        public int ImageQuality { get; set; }

        public AudioBitrate AudioBitrate { get; set; }

        public int VideoBitrate { get; set; }

        public int ExportAudio { get; set; }

        public int ExportVideo { get; set; }

        public int ExportEmbeddedFlash { get; set; }

        public int LoopPresentation { get; set; }

        public int EnableAnimationEffects { get; set; }

        public int EnableTransitionEffects { get; set; }

        public int EnableHyperlinks { get; set; }

        public int AutomaticSlideAdvance { get; set; }

        public int AutomaticStepAdvance { get; set; }

        public float StepAdvanceTime { get; set; }

        public float SlideAdvanceTime { get; set; }

        public string PlayerPath { get; set; } = "";

        public int AdvanceOnMouseClick { get; set; }

        public int KeyboardEnabled { get; set; }

        public MouseClickAdvanceType AdvanceType { get; set; }

        public ushort Port { get; set; }

        public string Server { get; set; } = "";

        public string Path { get; set; } = "";

        public string Login { get; set; } = "";

        public string Password { get; set; } = "";

        public void Save(string destination)
        {
            File.WriteAllLines(destination, this.Values().Select(p => p.Name + "=" + Convert.ToString(p.GetValue(this), CultureInfo.InvariantCulture)));
        }

        public void Load(string source)
        {
            PropertyInfo[] values = this.Values();
            foreach (string line in File.ReadAllLines(source))
            {
                int split = line.IndexOf('=');
                PropertyInfo value = values.First(p => p.Name == line.Substring(0, split));
                string text = line.Substring(split + 1);
                value.SetValue(this, value.PropertyType.IsEnum
                    ? Enum.Parse(value.PropertyType, text)
                    : Convert.ChangeType(text, value.PropertyType, CultureInfo.InvariantCulture));
            }
        }

        private PropertyInfo[] Values()
        {
            return this.GetType().GetProperties().Where(p => p.CanWrite).ToArray();
        }
    }
}
