/*
 * Sets the captions, icons and tooltips on the main form's toggle and edit buttons.
 * InitializeAppearance works through three groups of KMain toggle controls in a fixed order: 24
 * resolution presets, 32 test-pattern presets, then the setup option rows. It finishes by
 * attaching "Edit" tooltips through the form's toolTip1. Each resolution and pattern toggle gets
 * its index as a Near-aligned label, so button N shows "N" at one edge with its name or size text
 * placed elsewhere. Every control it touches is a field of FrmMain, so those fields must already
 * refer to created controls when the method runs.
 */
namespace _850HXL_Controller
{


    using KMain;


    using System.Drawing;
    using System.Windows.Forms;
    using _850HXL_Controller.Properties;


    public partial class FrmMain : KForm
    {
        /// <summary>
        /// Makes only addLabel calls, icon property assignments and SetToolTip calls, and reads
        /// nothing back from the controls. Nothing here removes labels before adding them. The
        /// three regions do not depend on each other, so they can be reordered, and the tooltip
        /// block can run at any point after the controls exist.
        /// </summary>
        void InitializeAppearance()
        {
            //// RESOLUTION BUTTON ICONS
            //// RESOLUTION BUTTON ICONS
            //// RESOLUTION BUTTON ICONS
            #region SET RESOLUTION BUTTON ICONS
            kTogRes1.addLabel("1", StringAlignment.Near, StringAlignment.Center, false, 8);
            // A resolution button gets up to three labels: the index at the Near edge, a short
            // standard name drawn at the fixed offset (23, 7) through the Point overload, and the
            // size with refresh rate at the Far edge. For button 1 that gives "1", "VGA" and
            // "640*480 60Hz".
            kTogRes1.addLabel("VGA", new Point(23, 7), true);
            // Every index label and every size label in the resolution group passes false and 8 as
            // its last two arguments. Every Point-placed name label passes true, so a change to
            // the shared style means editing each call.
            kTogRes1.addLabel("640*480 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            // Each further button repeats button 1's argument pattern exactly, so a new preset
            // only needs its index, name and size text changed.
            kTogRes2.addLabel("2", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes2.addLabel("SVGA", new Point(23, 7), true);
            kTogRes2.addLabel("800*600 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes3.addLabel("3", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes3.addLabel("XGA", new Point(23, 7), true);
            kTogRes3.addLabel("1024*768 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes4.addLabel("4", StringAlignment.Near, StringAlignment.Center, false, 8);
            // Buttons 4 and 5 get no Point-placed name label, only the index and the Far-aligned
            // size and rate. Buttons 11 to 16 use the same two-label form.
            kTogRes4.addLabel("1280*720 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes5.addLabel("5", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes5.addLabel("1280*1024 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes6.addLabel("6", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes6.addLabel("WSXGA+", new Point(23, 7), true);
            kTogRes6.addLabel("1680*1050 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes7.addLabel("7", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes7.addLabel("SXGA", new Point(23, 7), true);
            // Buttons 5 and 7 share the 1280*1024 size and differ in the rate text, 60Hz against
            // 75Hz. Only button 7 carries a name label ("SXGA").
            kTogRes7.addLabel("1280*1024 75Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes8.addLabel("8", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes8.addLabel("HD 1080", new Point(23, 7), true);
            kTogRes8.addLabel("1920*1080 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes9.addLabel("9", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes9.addLabel("WUXGA", new Point(23, 7), true);
            kTogRes9.addLabel("1920*1200 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes10.addLabel("10", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes10.addLabel("UXGA", new Point(23, 7), true);
            kTogRes10.addLabel("1600*1200 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes11.addLabel("11", StringAlignment.Near, StringAlignment.Center, false, 8);
            // Buttons 11 to 16 follow the button index rather than the pixel count. For example,
            // 2048*1536 at 13 is followed by 1856*1392 at 14.
            kTogRes11.addLabel("2048*1280 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes12.addLabel("12", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes12.addLabel("2048*1152 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes13.addLabel("13", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes13.addLabel("2048*1536 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes14.addLabel("14", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes14.addLabel("1856*1392 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes15.addLabel("15", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes15.addLabel("2560*1440 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes16.addLabel("16", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes16.addLabel("2560*1600 60Hz", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes17.addLabel("17", StringAlignment.Near, StringAlignment.Center, false, 8);
            // Buttons 17 to 23 receive the literal texts "Label" and "ResName" in the name and
            // size positions. Their alignment and trailing arguments match buttons 1 to 3 exactly.
            kTogRes17.addLabel("Label", new Point(23, 7), true);
            kTogRes17.addLabel("ResName", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes18.addLabel("18", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes18.addLabel("Label", new Point(23, 7), true);
            kTogRes18.addLabel("ResName", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes19.addLabel("19", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes19.addLabel("Label", new Point(23, 7), true);
            kTogRes19.addLabel("ResName", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes20.addLabel("20", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes20.addLabel("Label", new Point(23, 7), true);
            kTogRes20.addLabel("ResName", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes21.addLabel("21", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes21.addLabel("Label", new Point(23, 7), true);
            kTogRes21.addLabel("ResName", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes22.addLabel("22", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes22.addLabel("Label", new Point(23, 7), true);
            kTogRes22.addLabel("ResName", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes23.addLabel("23", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogRes23.addLabel("Label", new Point(23, 7), true);
            kTogRes23.addLabel("ResName", StringAlignment.Far, StringAlignment.Center, false, 8);

            kTogRes24.addLabel("24", StringAlignment.Near, StringAlignment.Center, false, 8);
            // Button 24 is the only resolution button whose Point-placed label passes a fourth
            // argument, 9, where the others pass none. It is also the only one with just two
            // labels where the second is not Far-aligned, and its text is longer than any other
            // name label.
            kTogRes24.addLabel("Output Native Resolution", new Point(23, 7), true, 9);
            #endregion



            //// PATTERN BUTTON ICONS
            //// PATTERN BUTTON ICONS
            #region SET PATTERN BUTTON ICONS
            kTogPattern1.addLabel("1", StringAlignment.Near, StringAlignment.Center, false, 8);
            // Pattern name labels use the four-argument alignment overload with no trailing
            // number, unlike the resolution size labels. They sit at the Far edge, opposite the
            // Near-aligned index.
            kTogPattern1.addLabel("100% Color Bar", StringAlignment.Far, StringAlignment.Center, false);
            // Each pattern button pairs ShowImage = true with a bitmap from the project resources.
            // For each of the 32 buttons the resource index matches the button index, so
            // kTogPatternN shows Resources.patternN. Renumbering a button therefore means renaming
            // its resource too.
            kTogPattern1.ShowImage = true;
            kTogPattern1.IconBitmap = Resources.pattern1;
            // The icon sits at (23, 5), the same x offset 23 used by the resolution name labels at
            // (23, 7), and 2 pixels higher in y.
            kTogPattern1.IconPosition = new Point(23, 5);

            kTogPattern2.addLabel("2", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern2.addLabel("75% Color Bar", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern2.ShowImage = true;
            kTogPattern2.IconBitmap = Resources.pattern2;
            kTogPattern2.IconPosition = new Point(23, 5);

            kTogPattern3.addLabel("3", StringAlignment.Near, StringAlignment.Center, false, 8);
            // Patterns 1 to 3 are bar patterns. Like all pattern buttons, each sets its four
            // properties in the same order: index label, name label, ShowImage, IconBitmap,
            // IconPosition.
            kTogPattern3.addLabel("Gray Bar", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern3.ShowImage = true;
            kTogPattern3.IconBitmap = Resources.pattern3;
            kTogPattern3.IconPosition = new Point(23, 5);

            kTogPattern4.addLabel("4", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern4.addLabel("Red Screen", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern4.ShowImage = true;
            kTogPattern4.IconBitmap = Resources.pattern4;
            kTogPattern4.IconPosition = new Point(23, 5);

            kTogPattern5.addLabel("5", StringAlignment.Near, StringAlignment.Center, false, 8);
            // Patterns 4 to 11 are single-colour screens, each a separate button with its own
            // resource, rather than one button with a colour choice.
            kTogPattern5.addLabel("Green Screen", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern5.ShowImage = true;
            kTogPattern5.IconBitmap = Resources.pattern5;
            kTogPattern5.IconPosition = new Point(23, 5);

            kTogPattern6.addLabel("6", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern6.addLabel("Blue Screen", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern6.ShowImage = true;
            kTogPattern6.IconBitmap = Resources.pattern6;
            kTogPattern6.IconPosition = new Point(23, 5);

            kTogPattern7.addLabel("7", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern7.addLabel("Yellow Screen", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern7.ShowImage = true;
            kTogPattern7.IconBitmap = Resources.pattern7;
            kTogPattern7.IconPosition = new Point(23, 5);

            kTogPattern8.addLabel("8", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern8.addLabel("Cyan Screen", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern8.ShowImage = true;
            kTogPattern8.IconBitmap = Resources.pattern8;
            kTogPattern8.IconPosition = new Point(23, 5);

            kTogPattern9.addLabel("9", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern9.addLabel("Magenta Screen", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern9.ShowImage = true;
            kTogPattern9.IconBitmap = Resources.pattern9;
            kTogPattern9.IconPosition = new Point(23, 5);

            kTogPattern10.addLabel("10", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern10.addLabel("Gray Screen", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern10.ShowImage = true;
            kTogPattern10.IconBitmap = Resources.pattern10;
            kTogPattern10.IconPosition = new Point(23, 5);

            kTogPattern11.addLabel("11", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern11.addLabel("White Screen", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern11.ShowImage = true;
            kTogPattern11.IconBitmap = Resources.pattern11;
            kTogPattern11.IconPosition = new Point(23, 5);

            kTogPattern12.addLabel("12", StringAlignment.Near, StringAlignment.Center, false, 8);
            // The combined "RGB Ramp" is at 12, while the single-channel red, green and blue ramps
            // come later, at 25 to 27. Numbering follows the buttons, not a grouping by kind.
            kTogPattern12.addLabel("RGB Ramp", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern12.ShowImage = true;
            kTogPattern12.IconBitmap = Resources.pattern12;
            kTogPattern12.IconPosition = new Point(23, 5);

            kTogPattern13.addLabel("13", StringAlignment.Near, StringAlignment.Center, false, 8);
            // Patterns 13 to 16 repeat one crosshatch name with a colour suffix: Black, Red, Green
            // and Blue.
            kTogPattern13.addLabel("Crosshatch Black", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern13.ShowImage = true;
            kTogPattern13.IconBitmap = Resources.pattern13;
            kTogPattern13.IconPosition = new Point(23, 5);

            kTogPattern14.addLabel("14", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern14.addLabel("Crosshatch Red", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern14.ShowImage = true;
            kTogPattern14.IconBitmap = Resources.pattern14;
            kTogPattern14.IconPosition = new Point(23, 5);

            kTogPattern15.addLabel("15", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern15.addLabel("Crosshatch Green", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern15.ShowImage = true;
            kTogPattern15.IconBitmap = Resources.pattern15;
            kTogPattern15.IconPosition = new Point(23, 5);

            kTogPattern16.addLabel("16", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern16.addLabel("Crosshatch Blue", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern16.ShowImage = true;
            kTogPattern16.IconBitmap = Resources.pattern16;
            kTogPattern16.IconPosition = new Point(23, 5);

            kTogPattern17.addLabel("17", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern17.addLabel("Square", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern17.ShowImage = true;
            kTogPattern17.IconBitmap = Resources.pattern17;
            kTogPattern17.IconPosition = new Point(23, 5);

            kTogPattern18.addLabel("18", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern18.addLabel("White Dot", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern18.ShowImage = true;
            kTogPattern18.IconBitmap = Resources.pattern18;
            kTogPattern18.IconPosition = new Point(23, 5);

            kTogPattern19.addLabel("19", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern19.addLabel("Alternate Pixels", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern19.ShowImage = true;
            kTogPattern19.IconBitmap = Resources.pattern19;
            kTogPattern19.IconPosition = new Point(23, 5);

            kTogPattern20.addLabel("20", StringAlignment.Near, StringAlignment.Center, false, 8);
            // Patterns 20 and 21 differ only by the H or V in their names, "White HScroll" and
            // "White VScroll", with separate bitmaps pattern20 and pattern21.
            kTogPattern20.addLabel("White HScroll", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern20.ShowImage = true;
            kTogPattern20.IconBitmap = Resources.pattern20;
            kTogPattern20.IconPosition = new Point(23, 5);

            kTogPattern21.addLabel("21", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern21.addLabel("White VScroll", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern21.ShowImage = true;
            kTogPattern21.IconBitmap = Resources.pattern21;
            kTogPattern21.IconPosition = new Point(23, 5);

            kTogPattern22.addLabel("22", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern22.addLabel("Multiburst", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern22.ShowImage = true;
            kTogPattern22.IconBitmap = Resources.pattern22;
            kTogPattern22.IconPosition = new Point(23, 5);

            kTogPattern23.addLabel("23", StringAlignment.Near, StringAlignment.Center, false, 8);
            // The split patterns at 23 and 24 are likewise paired by name, vertical before
            // horizontal.
            kTogPattern23.addLabel("Vertical Split", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern23.ShowImage = true;
            kTogPattern23.IconBitmap = Resources.pattern23;
            kTogPattern23.IconPosition = new Point(23, 5);

            kTogPattern24.addLabel("24", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern24.addLabel("Horizontal Split", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern24.ShowImage = true;
            kTogPattern24.IconBitmap = Resources.pattern24;
            kTogPattern24.IconPosition = new Point(23, 5);

            kTogPattern25.addLabel("25", StringAlignment.Near, StringAlignment.Center, false, 8);
            // The ramps at 25 to 27 use the same label and icon settings as every other pattern
            // button. Only the text and the resource index change between them.
            kTogPattern25.addLabel("Red Ramp", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern25.ShowImage = true;
            kTogPattern25.IconBitmap = Resources.pattern25;
            kTogPattern25.IconPosition = new Point(23, 5);

            kTogPattern26.addLabel("26", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern26.addLabel("Green Ramp", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern26.ShowImage = true;
            kTogPattern26.IconBitmap = Resources.pattern26;
            kTogPattern26.IconPosition = new Point(23, 5);

            kTogPattern27.addLabel("27", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern27.addLabel("Blue Ramp", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern27.ShowImage = true;
            kTogPattern27.IconBitmap = Resources.pattern27;
            kTogPattern27.IconPosition = new Point(23, 5);

            kTogPattern28.addLabel("28", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern28.addLabel("Bounce", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern28.ShowImage = true;
            kTogPattern28.IconBitmap = Resources.pattern28;
            kTogPattern28.IconPosition = new Point(23, 5);

            kTogPattern29.addLabel("29", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern29.addLabel("Window", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern29.ShowImage = true;
            kTogPattern29.IconBitmap = Resources.pattern29;
            kTogPattern29.IconPosition = new Point(23, 5);

            kTogPattern30.addLabel("30", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern30.addLabel("White Border", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern30.ShowImage = true;
            kTogPattern30.IconBitmap = Resources.pattern30;
            kTogPattern30.IconPosition = new Point(23, 5);

            kTogPattern31.addLabel("31", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern31.addLabel("Target Circle", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern31.ShowImage = true;
            kTogPattern31.IconBitmap = Resources.pattern31;
            kTogPattern31.IconPosition = new Point(23, 5);

            kTogPattern32.addLabel("32", StringAlignment.Near, StringAlignment.Center, false, 8);
            kTogPattern32.addLabel("Moving Ball", StringAlignment.Far, StringAlignment.Center, false);
            kTogPattern32.ShowImage = true;
            kTogPattern32.IconBitmap = Resources.pattern32;
            // Pattern 32 closes the group. That gives 32 pattern buttons against 24 resolution
            // buttons, each pattern button set up by the same five statements.
            kTogPattern32.IconPosition = new Point(23, 5);
            #endregion



            //// SETUP BUTTONS LABELS
            //// SETUP BUTTONS LABELS
            #region SETUP BUTTONS LABELS
            ///HDCP Buttons
            kTogHdcpYes.addLabel("HDCP", StringAlignment.Center, StringAlignment.Center, false, 7);
            // Setup toggles get a single label centred both ways, with false and 7 as the last
            // arguments, and no index label, unlike the resolution and pattern buttons. HDCP has
            // just two choices.
            kTogHdcpNo.addLabel("No HDCP", StringAlignment.Center, StringAlignment.Center, false, 7);

            ///Color space Buttons
            kTogColorSpaceRgb.addLabel("RGB", StringAlignment.Center, StringAlignment.Center, false, 7);
            // The colour space row ends with AUTO, as do the colour depth, sampling rate and bit
            // rate rows. The switch delay row has no AUTO entry.
            kTogColorSpaceYuv444.addLabel("YUV 444", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogColorSpaceYuv422.addLabel("YUV 422", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogColorSpaceAuto.addLabel("AUTO", StringAlignment.Center, StringAlignment.Center, false, 7);

            ///Color Depth Buttons
            kTogColorDepth24Bit.addLabel("24 Bit", StringAlignment.Center, StringAlignment.Center, false, 7);
            // Colour depth offers 24, 30 and 36 bits, 6 bits apart, plus AUTO. The text "24 Bit"
            // also appears on kTogAudioBitrate24Bit, so the caption alone does not identify the
            // control.
            kTogColorDepth30Bit.addLabel("30 Bit", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogColorDepth36Bit.addLabel("36 Bit", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogColorDepthAuto.addLabel("AUTO", StringAlignment.Center, StringAlignment.Center, false, 7);

            ///Audio Sampling Rate Buttons
            kTogAudioSamp44Khz.addLabel("44 KHZ", StringAlignment.Center, StringAlignment.Center, false, 7);
            // Sampling rates are labelled in whole kilohertz with the "KHZ" suffix and a space
            // before it, matching the pattern of the other setup rows.
            kTogAudioSamp48Khz.addLabel("48 KHZ", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogAudioSamp88Khz.addLabel("88 KHZ", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogAudioSamp96Khz.addLabel("96 KHZ", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogAudioSamp176Khz.addLabel("176 KHZ", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogAudioSamp192Khz.addLabel("192 KHZ", StringAlignment.Center, StringAlignment.Center, false, 7);
            // Seven sampling choices, six fixed rates plus AUTO, make this the longest setup row.
            kTogAudioSampAuto.addLabel("AUTO", StringAlignment.Center, StringAlignment.Center, false, 7);

            ///Audio Bit Rate Buttons
            kTogAudioBitrate16Bit.addLabel("16 Bit", StringAlignment.Center, StringAlignment.Center, false, 7);
            // Audio bit rate offers 16, 20 and 24 bits plus AUTO, four buttons like the colour
            // depth row.
            kTogAudioBitrate20Bit.addLabel("20 Bit", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogAudioBitrate24Bit.addLabel("24 Bit", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogAudioBitrateAuto.addLabel("AUTO", StringAlignment.Center, StringAlignment.Center, false, 7);

            ///Switch Delay Buttons
            kTogSwitchDelay0ms.addLabel("0ms", StringAlignment.Center, StringAlignment.Center, false, 7);
            // Switch delay options step by 200 ms from 0ms to 1000ms, six buttons in all: 0, 200,
            // 400, 600, 800 and 1000. Unlike the sampling labels, they carry no space before the
            // unit.
            kTogSwitchDelay200ms.addLabel("200ms", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogSwitchDelay400ms.addLabel("400ms", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogSwitchDelay600ms.addLabel("600ms", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogSwitchDelay800ms.addLabel("800ms", StringAlignment.Center, StringAlignment.Center, false, 7);
            kTogSwitchDelay1000ms.addLabel("1000ms", StringAlignment.Center, StringAlignment.Center, false, 7);
            #endregion



            //SET EDIT CAPTIONS
            toolTip1.SetToolTip(kBtnConfRes1, "Edit");
            // Each call ties the text "Edit" to one kBtnConfRes control through the form's single
            // toolTip1. Calling SetToolTip again on the same control replaces its text rather than
            // adding a second tip.
            toolTip1.SetToolTip(kBtnConfRes2, "Edit");
            toolTip1.SetToolTip(kBtnConfRes3, "Edit");
            toolTip1.SetToolTip(kBtnConfRes4, "Edit");
            toolTip1.SetToolTip(kBtnConfRes5, "Edit");
            toolTip1.SetToolTip(kBtnConfRes6, "Edit");
            // In this method only kBtnConfRes1 to kBtnConfRes7 get a tip, all with the same text.
            toolTip1.SetToolTip(kBtnConfRes7, "Edit");
        }
    }
}
