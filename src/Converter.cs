/*
 * Builds the encoder command line for one conversion and stores it in the shared argz field. It
 * reads settings from this form's controls and from the open MainQ form. The work runs in stages,
 * and each stage fills shared fields: audio (acodec), then the video codec choice (movie, vcodec,
 * pix_fmt), then a comma-joined -vf filter chain (filterString, counted by filterNum), then audio
 * overrides, then assembly. Later branches overwrite earlier results, so their order decides the
 * outcome. GIF, JPEG2000 and H.264 two-pass also start processes from inside this method.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NAudio.Wave;
using System.Text.RegularExpressions;
using System.Globalization;
using V6;

namespace V6
{
    public partial class Converter : Form
    {
        /// <summary>
        /// Every MainQ value comes from Application.OpenForms["MainQ"] cast to MainQ, so a form
        /// registered under that name must be open while this runs. Results go only into fields,
        /// and callers read argz (and movie, exeFile) afterwards.
        /// </summary>
        private void getArgz()
        {
            // fps stays a string. It is used as-is in " -r ", in the drawtext rate and in the
            // drop-frame test, so its exact text matters.
            fps = ((MainQ)Application.OpenForms["MainQ"]).fps;
            // Only the exact text "29.98" is rewritten. Every other rate string passes through
            // unchanged.
            if (fps == "29.98")
            {
                fps = "29.976";
            }

            // audio stuff

            if (((MainQ)Application.OpenForms["MainQ"]).labelNumFrames.Text == "0" && ((MainQ)Application.OpenForms["MainQ"]).labelDur.Text != "" && labelCodec.Text != "Clip Welder")
            {
                // This block runs only when MainQ shows a frame count of "0" and a non-empty
                // duration, and the codec is not Clip Welder. Only here are cvOrigFile and
                // shortFileName assigned for this case. Other cases rely on values set before the
                // call.
                cvOrigFile = ((MainQ)Application.OpenForms["MainQ"]).origFile;
                shortFileName = Path.GetFileNameWithoutExtension(cvOrigFile);
                // Each case sets both the output extension and the audio arguments. A label that
                // matches no case, such as "No Audio", leaves movie and acodec as they were.
                switch (labelAcodec.Text)
                {
                    case "MP3":
                        movie = (".mp3");
                        acodec = (" -c:a libmp3lame -qscale:a 2 -strict experimental ");
                        break;
                    case "AAC":
                        movie = (".aac");
                        // labelAACBitrate text is pasted directly after -b:a, so it must already
                        // be in a form the encoder accepts. AC3 below reuses the same label.
                        acodec = (" -c:a aac -b:a " + labelAACBitrate.Text + " -ar 48000 -strict experimental ");
                        break;
                    case "AC3":
                        movie = (".ac3");
                        acodec = (" -c:a ac3 -b:a " + labelAACBitrate.Text + " -ar 48000 -strict experimental ");
                        break;
                    case "Alac":
                        movie = (".m4a");
                        acodec = (" -c:a alac -strict experimental ");
                        break;
                    case "copy":
                        // "copy" keeps the source file's own extension, so the copied audio stays
                        // in a matching container.
                        movie = (Path.GetExtension(cvOrigFile));
                        acodec = (" -c:a copy -strict experimental ");
                        break;
                    case "48k 24-bit":
                        movie = (".wav");
                        acodec = (" -c:a pcm_s24le -ar 48000 ");
                        break;
                    case "48k 16-bit":
                        movie = (".wav");
                        acodec = (" -c:a pcm_s16le -ar 48000 ");
                        break;
                    case "44k 24-bit":
                        movie = (".wav");
                        acodec = (" -c:a pcm_s24le -ar 44100 ");
                        break;
                    case "44k 16-bit":
                        movie = (".wav");
                        acodec = (" -c:a pcm_s16le -ar 44100 ");
                        break;
                }
                // FPS Controlled, or PTS audio being checked, replaces the switch's audio choice
                // with AAC. The extension picked by the switch is left unchanged.
                if ((labelFactor.Text == "FPS Controlled") || (checkBoxPTSAudio.Checked == true))
                {
                    acodec = (" -c:a aac -b:a " + labelAACBitrate.Text + " -ar 48000 -strict experimental");
                }
                // This test runs after the previous one. For FPS Controlled with PTS audio off,
                // -an replaces the AAC arguments just set, and labelMOS is shown.
                if ((labelFactor.Text == "FPS Controlled") && (checkBoxPTSAudio.Checked == false))
                {
                    acodec = (" -an ");
                    onUIThread(() => labelMOS.Visible = true);
                }
            }

            // video stuff 

            string ultrafastPreset = "";

            // Picks the container, video encoder and pixel format from labelCodec. Some cases also
            // set acodec. Labels with no case here, such as "GIF", "4K-HD" and "Audio Only", leave
            // all three fields untouched until later branches.
            switch (labelCodec.Text)
            {
                case ("H.264"):
                    // The ultrafast preset is used only when two-pass is off. It is carried inside
                    // pix_fmt, and only the High422, High444 and Baseline branches append it.
                    if (checkBox2Pass.Checked == false)
                    {
                        ultrafastPreset = " -preset ultrafast ";
                    }
                    // profile starts as the lower-cased label, for example "High422" becomes
                    // "high422". The High, Main and Baseline branches below replace it.
                    string profile = labelProfile.Text.ToLower();
                    // radioButton10 selects .mp4 and radioButton9 selects .mov. If neither is
                    // checked, movie keeps any value set earlier.
                    if (radioButton10.Checked == true)
                    {
                        movie = (".mp4");
                    }
                    if (radioButton9.Checked == true)
                    {
                        movie = (".mov");
                    }
                    pix_fmt = (" -pix_fmt yuv420p ");
                    // A luma range of "0-255" swaps in the yuvj variant of the same chroma layout.
                    // The same test repeats in each profile branch and in the preset cases further
                    // down.
                    if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                    {
                        pix_fmt = (" -pix_fmt yuvj420p ");
                    }
                    if (labelProfile.Text == "High422")
                    {
                        pix_fmt = (" -pix_fmt yuv422p " + ultrafastPreset);
                        if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                        {
                            pix_fmt = (" -pix_fmt yuvj422p " + ultrafastPreset);
                        }
                    }
                    if (labelProfile.Text == "High444")
                    {
                        pix_fmt = (" -pix_fmt yuv444p " + ultrafastPreset);
                        if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                        {
                            pix_fmt = (" -pix_fmt yuvj444p " + ultrafastPreset);
                        }
                    }
                    if (labelProfile.Text == "High")
                    {
                        // The level option rides inside the profile text, so it lands right after
                        // -profile:v in vcodec.
                        profile = ("high -level:v 4.2");
                        pix_fmt = (" -pix_fmt yuv420p ");
                        if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                        {
                            pix_fmt = (" -pix_fmt yuvj420p ");
                        }
                    }
                    if (labelProfile.Text == "Main")
                    {
                        profile = ("main");
                        pix_fmt = (" -pix_fmt yuv420p ");
                        if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                        {
                            pix_fmt = (" -pix_fmt yuvj420p ");
                        }
                    }
                    if (labelProfile.Text == "Baseline")
                    {
                        profile = ("baseline");
                        pix_fmt = (" -pix_fmt yuv420p " + ultrafastPreset);
                        if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                        {
                            pix_fmt = (" -pix_fmt yuvj420p " + ultrafastPreset);
                        }
                    }
                    // faststart is appended after whichever pixel format the profile chose,
                    // including any preset already attached.
                    pix_fmt = pix_fmt + " -movflags +faststart ";
                    // Keyframe interval is half the frame rate, rounded. For example, 29.97 gives
                    // 14.985, which becomes " -g 15 ". 25 gives 12.5, which rounds to even as 12.
                    string gop = (" -g " + Math.Round(((MainQ)Application.OpenForms["MainQ"]).frameRate / 2, 0) + " ");

                    // radioButton5 treats textBoxCRF as a constant-rate factor. Otherwise the same
                    // box is read as a bitrate in kbps, with "k" appended.
                    if (radioButton5.Checked == true)
                    {
                        vcodec = (" -c:v h264 -profile:v " + profile + " -crf " + textBoxCRF.Text + gop);
                    }
                    else
                    {
                        vcodec = (" -c:v h264 -profile:v " + profile + " -b:v " + textBoxCRF.Text + "k " + gop);
                    }
                    break;
                // Profile "HEVC" forces .mp4 and checks radioButton10. Any other profile forces
                // .mov, checks radioButton9 and adds the hvc1 tag. The radio buttons are set
                // through onUIThread.
                case ("H.265"):
                    {
                        string hvc1Tag = "";
                        if (labelProfile.Text == "HEVC")
                        {
                            onUIThread(() => radioButton10.Checked = true);
                            movie = (".mp4");
                        }
                        else
                        {
                            movie = (".mov");
                            onUIThread(() => radioButton9.Checked = true);
                            hvc1Tag = " -tag:v hvc1 ";
                        }
                        if (radioButton5.Checked == true)
                        {
                            // In quality mode, the CRF box feeds -qscale:v for libx265. In bitrate
                            // mode it feeds -b:v in kbps.
                            vcodec = (" -c:v libx265 -preset ultrafast -qscale:v " + textBoxCRF.Text + " " + hvc1Tag);
                        }
                        else
                        {
                            vcodec = (" -c:v libx265 -preset ultrafast -b:v " + textBoxCRF.Text + "k " + hvc1Tag);
                        }
                        pix_fmt = (" -pix_fmt yuv420p ");
                        break;
                    }
                case ("MP4 HQ"):
                    movie = (".mp4");
                    // For MP4 HQ (and MJPEG below), labelProfile holds the bitrate text itself and
                    // is passed straight to -b:v.
                    vcodec = (" -c:v mpeg4 -b:v " + labelProfile.Text + " ");
                    pix_fmt = (" -pix_fmt yuv420p -movflags +faststart ");
                    break;
                case ("MJPEG"):
                    movie = (".mov");
                    vcodec = (" -c:v mjpeg -b:v " + labelProfile.Text + " ");
                    pix_fmt = (" -pix_fmt yuvj422p ");
                    break;
                case "ProRes":
                    movie = (".mov");
                    // 10-bit 4:2:2 is the default. Only "4:4:4 HQ" switches to yuva444p10le, the
                    // one format here with an alpha plane.
                    pix_fmt = (" -pix_fmt yuv422p10le ");

                    if (labelProfile.Text == "4:2:2 HQ")
                    {
                        vcodec = (" -c:v prores_ks -profile:v 3 ");
                    }
                    if (labelProfile.Text == "4:2:2 STD")
                    {
                        vcodec = (" -c:v prores_ks -profile:v 2 ");
                    }
                    if (labelProfile.Text == "4:2:2 LT")
                    {
                        vcodec = (" -c:v prores_ks -profile:v 1 ");
                    }
                    if (labelProfile.Text == "4:4:4 HQ")
                    {
                        vcodec = (" -c:v prores_ks -profile:v 4444 ");
                        pix_fmt = (" -pix_fmt yuva444p10le ");
                    }
                    if (labelProfile.Text == "4:2:2 Proxy")
                    {
                        vcodec = (" -c:v prores_ks -profile:v 0 ");
                    }
                    // The quality scale is appended to whatever vcodec holds. If no profile label
                    // matched, that is the value left from before this case.
                    vcodec = (vcodec + "-qscale:v " + textBoxCRF.Text + " ");
                    break;
                case ("DNxHD/R"):
                    // DNxHR entries choose an encoder profile, while the "4:2:2 …" entries set a
                    // fixed bitrate. A label matching none leaves vcodec and pix_fmt unchanged.
                    movie = (".mov");
                    if (labelProfile.Text == "DNxHR 444")
                    {
                        vcodec = (" -c:v dnxhd -profile:v dnxhr_444 ");
                        pix_fmt = (" -pix_fmt yuv444p10le ");
                    }
                    if (labelProfile.Text == "DNxHR HQX")
                    {
                        vcodec = (" -c:v dnxhd -profile:v dnxhr_hqx ");
                        pix_fmt = (" -pix_fmt yuv422p10le ");
                    }
                    if (labelProfile.Text == "DNxHR HQ")
                    {
                        vcodec = (" -c:v dnxhd -profile:v dnxhr_hq ");
                        pix_fmt = (" -pix_fmt yuv422p ");
                    }
                    if (labelProfile.Text == "DNxHR SQ")
                    {
                        vcodec = (" -c:v dnxhd -profile:v dnxhr_sq ");
                        pix_fmt = (" -pix_fmt yuv422p ");
                    }
                    if (labelProfile.Text == "DNxHR LB")
                    {
                        vcodec = (" -c:v dnxhd -profile:v dnxhr_lb ");
                        pix_fmt = (" -pix_fmt yuv422p ");
                    }
                    if (labelProfile.Text == "4:2:2 HQ10")
                    {
                        vcodec = (" -c:v dnxhd -b:v 440M ");
                        pix_fmt = (" -pix_fmt yuv422p10le ");
                    }
                    if (labelProfile.Text == "4:2:2 HQ8")
                    {
                        vcodec = (" -c:v dnxhd -b:v 220M ");
                        pix_fmt = (" -pix_fmt yuv422p ");
                    }
                    if (labelProfile.Text == "4:2:2 STD")
                    {
                        vcodec = (" -c:v dnxhd -b:v 145M ");
                        pix_fmt = (" -pix_fmt yuv422p ");
                    }
                    break;
                case "VP8/VP9":
                    movie = (".webm");
                    // Vorbis is set here for WebM. The audio override block further down skips AAC
                    // for this codec, but other selections there still replace it.
                    acodec = (" -c:a libvorbis ");
                    if (labelProfile.Text == "VP8")
                    {
                        // VP8 pairs the CRF with a 10M bitrate cap. VP9 uses -b:v 0 so that the
                        // CRF alone sets quality.
                        vcodec = (" -c:v libvpx -crf " + textBoxCRF.Text + " -b:v 10M ");
                    }
                    if (labelProfile.Text == "VP9")
                    {
                        vcodec = (" -c:v libvpx-vp9 -crf " + textBoxCRF.Text + " -b:v 0 ");
                    }
                    pix_fmt = (" -pix_fmt yuv420p ");
                    break;
                case ("MOV Wrap"):
                    movie = (".mov");
                    // Both streams are copied and pix_fmt is emptied, since nothing is re-encoded.
                    vcodec = (" -c:v copy ");
                    acodec = (" -c:a copy -strict experimental ");
                    pix_fmt = ("");

                    if (labelAspect.Text != "N/A")
                    {
                        // For the wrap modes the aspect goes in as an -aspect flag. The setdar
                        // filter further down excludes these two codecs.
                        vcodec = (" -aspect " + aspect + " -c:v copy ");
                    }

                    break;
                case ("MKV Wrap"):
                    // MKV Wrap does not touch acodec, so audio follows whatever earlier steps
                    // chose.
                    movie = (".mkv");
                    vcodec = (" -c:v copy ");
                    pix_fmt = ("");

                    if (labelAspect.Text != "N/A")
                    {
                        vcodec = (" -aspect " + aspect + " -c:v copy ");
                    }

                    break;
                case ("QT RLE"):
                    movie = (".mov");
                    vcodec = (" -vcodec qtrle ");
                    pix_fmt = (" -pix_fmt argb ");

                    break;
                case ("Raw Video"):
                    movie = (".mov");
                    vcodec = (" -c:v mpeg2video -b:v 220M -q:v 1 -qmin 1 -intra -f rawvideo -strict -2 ");
                    pix_fmt = (" -pix_fmt yuv422p ");
                    break;
                case ("Clip Welder"):
                    // Clip Welder takes its extension from the source file. This method does not
                    // assign cvOrigFile for Clip Welder, so the value set before the call is used.
                    movie = Path.GetExtension(cvOrigFile);
                    break;
                case ("TS Stream"):
                    movie = (".ts");
                    vcodec = ("  -c:v mpeg2video -b:v 120M -q:v 1 -qmin 1 ");
                    pix_fmt = (" -pix_fmt yuv422p ");
                    break;
                case ("MPEG MXF"):
                    movie = (".mxf");
                    acodec = (" -c:a pcm_s16le -ab 448k -ar 48000 ");
                    vcodec = (" -c:v mpeg2video -f mxf -b:v 50M -minrate 50M -maxrate 50M ");
                    pix_fmt = (" -pix_fmt yuv422p ");
                    break;
                case ("AVC Intra"):
                    movie = (".mov");
                    vcodec = (" -c:v libx264 -intra -b:v 100M -x264opts avcintra-class=100 -x264opts colorprim=bt709 -x264opts transfer=bt709 -x264opts colormatrix=bt709 ");
                    pix_fmt = " -pix_fmt yuv422p ";
                    if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                    {
                        pix_fmt = (" -pix_fmt yuvj422p ");
                    }

                    break;
                case ("Vimeo 4K"):
                    movie = (".mp4");
                    vcodec = (" -s 3840x2160 -c:v libx264 -profile:v high -level 5.1 -bf 2 -q:v 1 -b:v 50000k -minrate 40000k -maxrate 50000k -bufsize 500000k -movflags faststart ");
                    pix_fmt = (" -pix_fmt yuv420p ");
                    if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                    {
                        pix_fmt = (" -pix_fmt yuvj420p ");
                    }
                    break;
                case ("Vimeo 1080p"):
                    movie = (".mp4");
                    vcodec = (" -s 1920x1080 -c:v libx264 -b:v 20M -minrate 20M -maxrate 20M -preset ultrafast -profile:v high -level 3.1 -movflags +faststart ");
                    pix_fmt = (" -pix_fmt yuv420p ");
                    if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                    {
                        pix_fmt = (" -pix_fmt yuvj420p ");
                    }
                    break;
                case ("Vimeo 720p"):
                    movie = (".mp4");
                    vcodec = (" -s 1280x720 -c:v libx264 -b:v 10M -profile:v high -level 3.1 -movflags +faststart ");
                    pix_fmt = (" -pix_fmt yuv420p ");
                    if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                    {
                        pix_fmt = (" -pix_fmt yuvj420p ");
                    }
                    break;
                case ("YouTube 4K"):
                    movie = (".mp4");
                    vcodec = (" -s 3840x2160 -c:v libx264 -profile:v high -level 5.1 -bf 2 -q:v 1 -b:v 30000k -minrate 30000k -maxrate 50000k -bufsize 500000k -movflags faststart ");
                    pix_fmt = (" -pix_fmt yuv420p ");
                    if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                    {
                        pix_fmt = (" -pix_fmt yuvj420p ");
                    }
                    break;
                case ("YouTube 1080p"):
                    movie = (".mp4");
                    vcodec = (" -s 1920x1080 -c:v libx264 -b:v 20M -minrate 20M -maxrate 20M -preset ultrafast -profile:v high -level 3.1 -movflags +faststart ");
                    pix_fmt = (" -pix_fmt yuv420p ");
                    if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                    {
                        pix_fmt = (" -pix_fmt yuvj420p ");
                    }
                    break;
                case ("YouTube 720p"):
                    movie = (".mp4");
                    vcodec = (" -s 1280x720 -c:v libx264 -b:v 10M -profile:v high -level 3.1 -movflags +faststart ");
                    pix_fmt = (" -pix_fmt yuv420p ");
                    if (((MainQ)Application.OpenForms["MainQ"]).labelLumaRange.Text == "0-255")
                    {
                        pix_fmt = (" -pix_fmt yuvj420p ");
                    }
                    break;
                case ("BluRay Disc"):
                    movie = (".m2ts");
                    acodec = (" -an ");
                    vcodec = (" -c:v libx264 -b:v 40M -profile:v main -level 4.1 ");
                    pix_fmt = (" -pix_fmt yuv420p ");
                    break;
                case ("AVCHD Disc"):
                    movie = (".m2ts");
                    acodec = (" -c:a aac -ab 448k -ar 48000 -strict experimental ");
                    vcodec = (" -c:v libx264 -b:v 40M -profile:v main -level 4.1 ");
                    pix_fmt = (" -pix_fmt yuv420p ");
                    break;
                case ("BluRay .MTS"):
                    movie = (".m2ts");
                    acodec = (" -c:a aac -ab 448k -ar 48000 -strict experimental ");
                    vcodec = (" -c:v libx264 -b:v 40M -profile:v main -level 4.1 ");
                    pix_fmt = (" -pix_fmt yuv420p ");
                    break;
                case ("PNG"):
                    // Image-sequence outputs use an eight-digit frame pattern in movie. For
                    // example, frame 1 is written as name00000001.png. shortFileName is re-derived
                    // from the source.
                    movie = ("%08d.png");
                    vcodec = ("");
                    pix_fmt = (" -pix_fmt rgb24 ");
                    shortFileName = Path.GetFileNameWithoutExtension(cvOrigFile);
                    break;
                case ("DPX"):
                    movie = ("%08d.dpx");
                    vcodec = (" -c:v dpx ");
                    pix_fmt = (" -pix_fmt gbrp10le ");
                    shortFileName = Path.GetFileNameWithoutExtension(cvOrigFile);
                    break;
                case ("TIFF"):
                    movie = ("%08d.tif");
                    vcodec = ("");
                    pix_fmt = (" -pix_fmt rgb48le -dpi 300 ");
                    shortFileName = Path.GetFileNameWithoutExtension(cvOrigFile);
                    break;
                case ("JPEG2000"):
                    // JPEG2000 sets only the base name here. Its command line is built for a
                    // different executable near the end.
                    shortFileName = Path.GetFileNameWithoutExtension(cvOrigFile);
                    break;
                case ("Grinder"):
                    movie = (".mov");
                    vcodec = (" -c:v libx264 -crf 30 -profile:v main ");
                    // The LOW REZ and GLITCH profiles swap CRF 30 for a fixed 100K bitrate with a
                    // 500-frame keyframe interval. Other Grinder profiles keep the CRF line.
                    if ((labelProfile.Text == "LOW REZ") || (labelProfile.Text == "GLITCH"))
                    {
                        vcodec = (" -c:v libx264 -b:v 100K -profile:v main -g 500 ");
                    }
                    pix_fmt = (" -pix_fmt yuv420p ");
                    break;
            }

            // filter stuff

            filterNum = 0;
            // Every filter below follows one pattern. The first filter opens " -vf \"", each later
            // one adds a comma, and filterNum counts them. The closing quote is added further down
            // only if filterNum is above zero.
            filterString = "";

            // The LUT is applied only if the label is set and lutName exists. The filter then
            // points at a file of the same name under Dali/Convert/LUTs in AppDir, not at
            // lutName's own folder.
            if ((labelLUT.Text != "N/A") && (File.Exists(lutName)))
            {
                // Example: "C:\App" becomes "C:/App" and then "/App". Dropping the drive and its
                // colon keeps the path from clashing with the colon that separates filter options.
                Xpose = Regex.Replace(AppDir, @"\\", "/"); // reverse them
                Xpose = Xpose.Remove(0, 2); // remove drive letter and :
                LUT = "lut3d=file='" + Xpose + "/Dali/Convert/LUTs/" + Path.GetFileName(lutName) + "'";
                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                filterString = filterString + LUT;
            }

            // Curves follow the same rules as the LUT: the file must exist, and the filter reads a
            // same-named file from the LUTs folder under AppDir.
            if ((labelCurve.Text != "N/A") && (File.Exists(curveName)))
            {
                Xpose = Regex.Replace(AppDir, @"\\", "/"); // reverse them
                Xpose = Xpose.Remove(0, 2); // remove drive letter and :
                CURVE = "curves=psfile='" + Xpose + "/Dali/Convert/LUTs/" + Path.GetFileName(curveName) + "'";
                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                filterString = filterString + CURVE;
            }

            // The aspect text's colon becomes a slash and "/1" is added. For example, "16:9" gives
            // dar='16/9/1', which evaluates to the same ratio.
            if ((labelAspect.Text != "N/A") && (labelCodec.Text != "MOV Wrap") && (labelCodec.Text != "MKV Wrap"))
            {
                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                filterString = (filterString + "setdar=dar='" + aspect.Replace(":", "/") + "/1'");
            }

            // Width and height are parsed with the invariant culture. Text that is not a number
            // throws here, and nothing in this method catches it.
            if (labelScale.Text != "N/A")
            {
                width = double.Parse(textBoxWidth.Text, CultureInfo.InvariantCulture);
                height = double.Parse(textBoxHeight.Text, CultureInfo.InvariantCulture);

                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                filterString = filterString + "scale=" + width + ":" + height;
            }

            // The separator and filterNum increment happen before the crop text is chosen. Every
            // crop branch below relies on that and adds no comma of its own.
            if (labelCrop.Text != "N/A")
            {

                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;

                // Width and height are parsed again, because the crop block can run without the
                // scale block.
                width = double.Parse(textBoxWidth.Text, CultureInfo.InvariantCulture); 
                height = double.Parse(textBoxHeight.Text, CultureInfo.InvariantCulture); 

                // cropHeight is the target picture height for the chosen aspect ratio. For example,
                // width 1920 at 2.35:1 gives 817, which is bumped to 818 so the height stays even.
                double cropHeight = Math.Round(width / 2.35, 0);
                // Each ratio branch recalculates from the width and bumps odd results up by one.
                // For example, 1920/1.85 = 1037.8 rounds to 1038. 1920/2.39 = 803.3 rounds to 803,
                // which becomes 804. A label matching no branch keeps the 2.35 default without the
                // even-height bump.
                if (labelCrop.Text == "4x3")
                {
                    cropHeight = Math.Round(width / 1.3333, 0);
                    if (cropHeight % 2 != 0)
                    {
                        cropHeight = cropHeight + 1;
                    }
                }
                if (labelCrop.Text == "16x9")
                {
                    cropHeight = Math.Round(width / 1.7777, 0);
                    if (cropHeight % 2 != 0)
                    {
                        cropHeight = cropHeight + 1;
                    }
                }
                if (labelCrop.Text == "1.85:1")
                {
                    cropHeight = Math.Round(width / 1.85, 0);
                    if (cropHeight % 2 != 0)
                    {
                        cropHeight = cropHeight + 1;
                    }
                }

                if (labelCrop.Text == "2.35:1")
                {
                    cropHeight = Math.Round(width / 2.35, 0);
                    if (cropHeight % 2 != 0)
                    {
                        cropHeight = cropHeight + 1;
                    }
                }
                if (labelCrop.Text == "2.36:1")
                {
                    cropHeight = Math.Round(width / 2.36, 0);
                    if (cropHeight % 2 != 0)
                    {
                        cropHeight = cropHeight + 1;
                    }
                }
                if (labelCrop.Text == "2.39:1")
                {
                    cropHeight = Math.Round(width / 2.39, 0);
                    if (cropHeight % 2 != 0)
                    {
                        cropHeight = cropHeight + 1;
                    }
                }
                if (labelCrop.Text == "2.85:1")
                {
                    cropHeight = Math.Round(width / 2.85, 0);
                    if (cropHeight % 2 != 0)
                    {
                        cropHeight = cropHeight + 1;
                    }
                }

                // Offset from the top that centres the crop. For example, height 1080 with
                // cropHeight 818 gives 131, and with 1038 gives 21.
                double cropSize = (height - cropHeight) / 2;

                // The crop branches below rely on the separator that was already added above.
                if ((labelCodec.Text == "DNxHD/R") || (labelCodec.Text == "MPEG MXF"))
                {
                    // Within these two codecs, only the non-DNxHR profiles take the padding path,
                    // which letterboxes into a fixed 1920-wide frame. DNxHR profiles fall to the
                    // normal scale-and-crop.
                    if ((labelProfile.Text != "DNxHR 444") && (labelProfile.Text != "DNxHR HQX") && (labelProfile.Text != "DNxHR HQ") && (labelProfile.Text != "DNxHR SQ") && (labelProfile.Text != "DNxHR LB"))
                    { 
                        string cropRatio = labelCrop.Text;
                        // The last two characters, such as ":1", are removed. This leaves the
                        // ratio number, for example "2.35" from "2.35:1". "16x9" and "4x3" stand
                        // for their ratios, as in the crop above.
                        cropRatio = cropRatio == "16x9" ? "1.7777" : cropRatio == "4x3" ? "1.3333" : cropRatio.Remove(cropRatio.Length - 2);

                        // Trace for "2.35:1": 1920/2.35 = 817.02, floored to 817. Padding is 1080
                        // − 817 = 263, so center = 131.5, and the padded height passed on is 263 +
                        // 1080 = 1343.
                        double pad = Math.Floor(1920 / double.Parse(cropRatio, CultureInfo.InvariantCulture)); 
                        pad = 1080 - pad; // total padding above and below

                        double center = (pad / 2); // paddin above and below frame to center it
                        pad = pad + 1080;  // image plus padding
                        // Padding is always black at x=0, and setdar then forces a 16/9 display
                        // aspect on the result.
                        filterString = filterString + "pad=width=1920:height=" + pad + ":x=0:y=" + center + ":color=black,setdar=dar='16/9'";

                    }
                    else
                    {
                        filterString = filterString + "scale=w=" + width + ":h=" + height + ",crop=" + width + ":" + cropHeight + ":0:" + cropSize;
                    }
                }
                else
                {
                    // Scales to the entered size, then keeps a full-width band cropHeight tall,
                    // starting cropSize rows down.
                    filterString = filterString + "scale=w=" + width + ":h=" + height + ",crop=" + width + ":" + cropHeight + ":0:" + cropSize;
                }
                // The DCI labels add a second fixed scale and crop after the ratio crop. These
                // lines sit inside the crop block, so they run only when a crop is also selected.
                if (labelScale.Text == "DCI 4K")
                {
                    filterString = filterString + ",scale=w=3840:h=2160,crop=3840:2160:0:128";
                }
                if (labelScale.Text == "DCI 2K")
                {
                    filterString = filterString + ",scale=w=1920:h=1080,crop=1920:1080:0:64";
                }
            }

            // Burned-in timecode is drawn from MainQ's starting hours, minutes, seconds and
            // frames.
            if (checkBoxBurn.Checked == true)
            {
                string dfSep = ":";
                // Rates "30" and "29.97" use a semicolon before the frame field, as drop-frame
                // timecode does. Every other rate uses a colon.
                if ((fps == "30") || (fps == "29.97"))
                {
                    dfSep = ";"; // for DF timecode rates 30 and 29.97
                }


                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                // Each colon in the timecode is backslash-escaped so the filter parser does not
                // split options there. For example, the text becomes 01\:00\:00\;00 at 29.97. The
                // text is centred horizontally and sits two line heights above the bottom edge.
                filterString = (filterString + "drawtext=fontfile='" + dispFont + "':timecode='" + ((MainQ)Application.OpenForms["MainQ"]).hours + "\\:" + ((MainQ)Application.OpenForms["MainQ"]).minutes + "\\:" + ((MainQ)Application.OpenForms["MainQ"]).seconds + "\\" + dfSep + ((MainQ)Application.OpenForms["MainQ"]).frames + "':rate=" + fps + ":x=(w-tw)/2:y=h-(2*lh):fontcolor=white:fontsize=" + fontSize + " ");
                
            }

            // Deinterlacing is added only when the DeInterlace label is chosen and labelI is
            // visible. If labelI is hidden, the DeInterlace choice adds nothing.
            if ((labelDeinterlace.Text == "DeInterlace") && (labelI.Visible))
            {
                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                filterString = filterString + "yadif=0:1";

            }

            // -tff and -bff re-scale in interlaced mode and then set the field order. Telecine
            // applies a 2:3:3:2 pull-down. Any other non-N/A label adds a separator but no filter
            // text.
            if ((labelDeinterlace.Text != "DeInterlace") && (labelDeinterlace.Text != "N/A"))
            {

                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                if (labelDeinterlace.Text == "-tff")
                {
                    filterString = filterString + "scale=iw:ih:interl=1,setfield=tff";
                }
                if (labelDeinterlace.Text == "-bff")
                {
                    filterString = filterString + "scale=iw:ih:interl=1,setfield=bff";
                }
                if (labelDeinterlace.Text == "Telecine")
                {
                    filterString = filterString + "telecine=pattern=2332";
                }

            }

            // A blur value of "0" skips this block. Any other text must parse as a number, or the
            // parse below throws.
            if (textBoxBlur.Text != "0")
            {
                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;

                // This parse uses the current culture, unlike the width and height parses, which
                // use the invariant culture.
                if (double.Parse(textBoxBlur.Text) < 0)
                {
                    if (!checkBoxVert.Checked)
                    {
                        // Negative values blur with sigma equal to the magnitude, for example −3
                        // gives sigma 3. With checkBoxVert checked, only the vertical sigma is
                        // set.
                        filterString = filterString + "gblur=sigma=" + Math.Abs(double.Parse(textBoxBlur.Text));
                    }
                    else
                    {
                        filterString = filterString + "gblur=sigmaV=" + Math.Abs(double.Parse(textBoxBlur.Text));
                    }
                }
                if (double.Parse(textBoxBlur.Text) > 0)
                {
                    // Positive values sharpen with amount = value / 6.666. For example, 10 gives
                    // about 1.5. The amount goes to both luma and chroma, or to luma only when
                    // checkBoxVert is checked.
                    double unsharpAdd = Math.Abs(double.Parse(textBoxBlur.Text) / 6.666);
                    if (!checkBoxVert.Checked)
                    {
                        filterString = filterString + "unsharp=5:5:" + unsharpAdd + ":5:5:" + unsharpAdd;
                    }
                    else
                    {
                        filterString = filterString + "unsharp=5:5:" + unsharpAdd + ":5:5:0";
                    }
                }
            }

            // An interlaced source with no deinterlace choice is tagged top-field-first. DNxHD/R
            // is excluded from this tagging.
            if ((((MainQ)Application.OpenForms["MainQ"]).interlaced == 1) && (labelDeinterlace.Text == "N/A") && (labelCodec.Text != "DNxHD/R"))
            {
                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                filterString = filterString + "setfield=tff";
            }

            // Subtitles are burned in only when srtOn is 1 and an .srt named after the source
            // exists in SRTDir.
            if ((srtOn == 1) && (File.Exists(SRTDir + "\\" + Path.GetFileNameWithoutExtension(cvOrigFile) + ".srt")))
            {
                // The colour is built as &H followed by two-digit hex for opacity, blue, green and
                // red, in that order. For example, opacity 0 with red 255 gives &H000000FF.
                string opacityHex = opacity.ToString("X2");
                string r1 = r.ToString("X2");
                string g1 = g.ToString("X2");
                string b1 = b.ToString("X2");

                // Turning mnemonics off makes the label show the leading '&' as a character
                // instead of treating it as an access-key marker.
                labelHex.UseMnemonic = false;
                onUIThread(() => labelHex.Text = ("&H" + opacityHex + b1 + g1 + r1));
                // subHex is read back from the label just set, so it depends on that onUIThread
                // assignment having taken effect first.
                string subHex = labelHex.Text; // &H is BGR hex value + OO - opacity
                Xpose = Regex.Replace(AppDir, @"\\", "/"); // reverse them
                Xpose = Xpose.Remove(0, 2); // remove drive letter and :

                // This text is inserted right after the colour value, inside the force_style
                // quotes of the subtitles filter.
                string orig = ",original_size=" + ((MainQ)Application.OpenForms["MainQ"]).labelRez1.Text;

                try
                {
                    // The .srt is copied under AppDir, overwriting any older copy, so the filter
                    // can use a drive-less forward-slash path. A failed copy is ignored and the
                    // filter is still added.
                    File.Copy(SRTDir + "\\" + Path.GetFileNameWithoutExtension(cvOrigFile) + ".srt", AppDir + "\\Dali\\Trimmer\\SRT\\" + Path.GetFileNameWithoutExtension(cvOrigFile) + ".srt", true);

                }
                catch
                {

                }

                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                filterString = filterString + "subtitles=" + Xpose + "/Dali/Trimmer/SRT/" + Path.GetFileNameWithoutExtension(cvOrigFile) + ".srt:force_style='PrimaryColour=" + subHex + orig + ",Fontsize=" + fontSize + ",FontName=" + fontName + "':fontsdir=/Windows/Fonts";

                onUIThread(() => labelLog.Text = "Loading Fonts");
            }


            // Non-DNxHR DNxHD profiles and MPEG MXF get a fixed 1920x1080 output size. It is
            // placed before the filter text, matching the 1920-wide padding above.
            if ((labelCodec.Text == "DNxHD/R") || (labelCodec.Text == "MPEG MXF"))
            {
                if ((labelProfile.Text != "DNxHR 444") && (labelProfile.Text != "DNxHR HQX") && (labelProfile.Text != "DNxHR HQ") && (labelProfile.Text != "DNxHR SQ") && (labelProfile.Text != "DNxHR LB"))
                { 
                    filterString = (" -s 1920x1080 " + filterString);
                }
            }
            // Grinder adds a look filter for every profile except LOW REZ. A profile with no
            // matching branch below adds only the separator.
            if ((labelCodec.Text == "Grinder") && (labelProfile.Text != "LOW REZ"))
            {
                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                if (labelProfile.Text == "GLITCH")
                {
                    filterString = filterString + "convolution=0 1 0 1 -4 1 0 1 0:0 1 0 1 -4 1 0 1 0:0 1 0 1 -4 1 0 1 0:0 1 0 1 -4 1 0 1 0:5:5:5:1:0:128:128:128,eq=1.75:0.55:1.5:1.0:1.0:1.0:1.0";
                }
                if (labelProfile.Text == "RED")
                {
                    filterString = filterString + "lutrgb=g=0:b=0,edgedetect=mode=colormix,eq=1.75:0.3:1.5:1.0:1.0:1.0:1.0";
                }
                if (labelProfile.Text == "TOON")
                {
                    filterString = filterString + "edgedetect=mode=colormix,eq=1.75:0.3:1.5:1.0:1.0:1.0:1.0";
                }
                if (labelProfile.Text == "CHALK")
                {
                    filterString = filterString + "edgedetect";
                }
                if (labelProfile.Text == "PEN")
                {
                    filterString = filterString + "edgedetect,negate";
                }

            }

            // textBoxPrefix also supplies the reel name. The exact text "do_reverse_video"
            // additionally appends a reverse filter, and that same text then becomes the reel
            // name.
            if (textBoxPrefix.Text == "do_reverse_video")
            {
                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                filterString = filterString + "reverse";
            }

            // Squeezes full-range levels into limited (video) range, placed after all the effects
            // above.
            if (checkBox709.Checked == true)
            {
                if (filterNum == 0)
                {
                    filterString = (" -vf \"");
                }
                else
                {
                    filterString = filterString + ",";
                }
                filterNum = filterNum + 1;
                filterString = filterString + "scale=in_range=full:out_range=mpeg";
            }

            // When MainQ reports frames, this block sets the audio arguments again from
            // labelAcodec. It overrides audio set in the video cases, such as MPEG MXF or AVCHD,
            // whenever the label matches. "copy" has no branch here and keeps the earlier value.
            if (((MainQ)Application.OpenForms["MainQ"]).labelNumFrames.Text != "0")
            {
                if (labelAcodec.Text == "44k 16-bit")
                {
                    acodec = (" -c:a pcm_s16le -ar 44100");
                }
                if (labelAcodec.Text == "44k 24-bit")
                {
                    acodec = (" -c:a pcm_s24le -ar 44100");
                }
                if (labelAcodec.Text == "48k 16-bit")
                {
                    acodec = (" -c:a pcm_s16le -ar 48000");
                }
                if (labelAcodec.Text == "48k 24-bit")
                {
                    acodec = (" -c:a pcm_s24le -ar 48000");
                }
                if (labelAcodec.Text == "No Audio")
                {
                    acodec = (" -an");
                }
                if (labelAcodec.Text == "AC3")
                {
                    acodec = (" -c:a ac3 ");
                }
                if (labelAcodec.Text == "MP3")
                {
                    acodec = (" -c:a libmp3lame -qscale:a 2 ");
                }
                // AAC is not applied for VP8/VP9, so WebM keeps the Vorbis setting from its codec
                // case.
                if (labelAcodec.Text == "AAC" && labelCodec.Text != "VP8/VP9")
                {
                    acodec = (" -c:a aac -b:a " + labelAACBitrate.Text + " -ar 48000 -strict -2 ");
                }
                if (labelAcodec.Text == "Alac")
                {
                    acodec = (" -c:a alac -strict -2 ");
                }
            }

            // Audio Only replaces video with -vn and reuses pix_fmt to carry the channel count
            // from MainQ. For example, "2" gives " -ac 2 ".
            if (labelCodec.Text == "Audio Only")
            {

                vcodec = (" -vn ");
                pix_fmt = (" -ac " + ((MainQ)Application.OpenForms["MainQ"]).labelChannels.Text + " ");
                filterString = ("");
                fRate = ("");
                timecode = ("");

                // The extension follows the audio choice. Labels without a branch, such as "copy"
                // or "No Audio", keep whatever movie held.
                if (labelAcodec.Text == "44k 16-bit")
                {
                    movie = (".wav");
                }
                if (labelAcodec.Text == "44k 24-bit")
                {

                    movie = (".wav");

                }
                if (labelAcodec.Text == "48k 16-bit")
                {

                    movie = (".wav");

                }
                if (labelAcodec.Text == "48k 24-bit")
                {

                    movie = (".wav");

                }

                if (labelAcodec.Text == "AC3")
                {
                    movie = (".ac3");
                }
                if (labelAcodec.Text == "AAC")
                {
                    movie = (".aac");
                }
                if (labelAcodec.Text == "MP3")
                {
                    movie = (".mp3");
                }
                if (labelAcodec.Text == "Alac")
                {
                    movie = (".m4a");
                }

            }

            // getPTS runs unless the factor is FPS Controlled with checkBoxFPS unchecked. Whenever
            // it runs and PTS audio is off, audio is dropped, overriding every earlier acodec.
            if ((labelFactor.Text != "FPS Controlled") || (checkBoxFPS.Checked == true))
            {
                getPTS();
                if (checkBoxPTSAudio.Checked == false)
                {
                    acodec = (" -an ");
                }
            }
            // The frame rate flag is always set from fps at this point, whatever earlier branches
            // did to fRate.
            fRate = (" -r " + fps + " ");

            // Closes the quote opened by the first filter. With no filters, filterString stays as
            // it was and gets no quote.
            if (filterNum > 0) // if there are > 0 filters, add the closed quote
            {
                filterString = filterString + "\"";
            }

            // The interlaced DCT flag goes after the closing quote, so it is a separate option
            // rather than part of the filter chain.
            if (((labelCodec.Text == "MP4 HQ") && (labelI.Visible)) || ((labelCodec.Text == "H.264") && (labelI.Visible)))
            {
                filterString = filterString + " -flags:v +ildct ";
            }

            // Source timecode from MainQ is the default. "Zero All" and the Clip Welder branch
            // below can replace it.
            timecode = " -timecode " + ((MainQ)Application.OpenForms["MainQ"]).labelTC.Text + " ";

            // This form has no leading space. It relies on the timecode text just before it ending
            // in a space.
            if ((V6.Properties.Settings.Default.copyright) != "")
            {
                metaData = "-metadata:s:v:0 reel_name=\"" + textBoxPrefix.Text + "\" -metadata copyright=\"" + V6.Properties.Settings.Default.copyright + "\"";
            }
            if ((V6.Properties.Settings.Default.copyright) == "")
            {
                metaData = (" -metadata:s:v:0 reel_name=\"" + textBoxPrefix.Text + "\"");
            }


            if (labelTC.Text == "Zero All")
            {
                timecode = (" -timecode 00:00:00:00 ");
            }

            // Clip Welder joins the list items with the concat demuxer instead of converting a
            // single input. In EDL mode argz is emptied, and the EDL block at the end then shows a
            // warning and returns.
            if (labelCodec.Text == "Clip Welder")
            {
                if (((MainQ)Application.OpenForms["MainQ"]).isEDL == 1)
                {
                    argz = "";
                }
                if (((MainQ)Application.OpenForms["MainQ"]).isEDL == 0)
                {
                    // With zero frames reported, the concat command gets no timecode flag.
                    if (((MainQ)Application.OpenForms["MainQ"]).labelNumFrames.Text == "0")  // clip welding can't use timecode concat...
                    {
                        timecode = ("");
                    }
                    // different output here:
                    string lastClipName = Path.GetFileNameWithoutExtension(((MainQ)Application.OpenForms["MainQ"]).listView1.Items[((MainQ)Application.OpenForms["MainQ"]).listView1.Items.Count - 1].Text);
                    // The list file is rewritten for each weld. Each item becomes a "file
                    // '<path>'" line followed by a blank line. The output name joins the source
                    // name and the last item's name, so an empty list throws on the line above.
                    TextWriter tw = new StreamWriter(tmpDirRoot + "\\spans.txt");
                    foreach (ListViewItem item in ((MainQ)Application.OpenForms["MainQ"]).listView1.Items)
                    {
                        tw.WriteLine("file '" + item.Text + "'\n");
                    }
                    tw.Close();
                    // MP4 sources have their audio re-encoded to AAC 192k at 48 kHz. Other
                    // containers copy both streams.
                    if (Path.GetExtension(cvOrigFile).ToUpper() == ".MP4")
                    {
                        argz = ("-threads " + threads + " -safe 0 -f concat -i \"" + tmpDirRoot + "\\spans.txt\" " + timecode + " -c:v copy -c:a aac -b:a 192k -ar 48000 -strict -2  -y \"" + renderDir + "\\" + (shortFileName) + "-" + lastClipName + movie + "\"");

                    }
                    else
                    {
                        argz = ("-threads " + threads + " -safe 0 -f concat -i \"" + tmpDirRoot + "\\spans.txt\" " + timecode + " -c:v copy -c:a copy -strict -2  -y \"" + renderDir + "\\" + (shortFileName) + "-" + lastClipName + movie + "\"");

                    }
                }

            }

            // GIF runs only while bwConvert is busy, and uses two runs. The " -vf " prefix is
            // stripped, and a comma is added when there were filters.
            if ((labelCodec.Text == "GIF") && (bwConvert.IsBusy))
            {
                filterString = Regex.Replace(filterString, " -vf ", "");
                if (filterNum > 0)
                {
                    filterString = filterString + ",";
                }

                // The first run samples at 30 fps, scaled to 1000 wide, to build palette.png in
                // the temp folder. It runs through doProcess before the second command is set.
                argz = ("-threads " + threads + " -i \"" + cvOrigFile + "\" -vf fps=30,scale=1000:-1:flags=lanczos,palettegen -y \"" + tmpDirRoot + "\\palette.png\"");
                onUIThread(() => labelLog.Text = "Generating GIF Palette");
                doProcess();
                onUIThread(() => labelLog.Text = "|");

                // The second command maps frames through that palette at the width typed in
                // textBoxWidth. A height of -1 keeps the aspect. The general assembly below skips
                // GIF, so this argz is kept.
                argz = ("-threads " + threads + " -i \"" + cvOrigFile + "\" -i \"" + tmpDirRoot + "\\palette.png\" -filter_complex fps=30,scale=" + textBoxWidth.Text + ":-1:flags=lanczos[x];[x][1:v]paletteuse -y \"" + renderDir + "\\" + (shortFileName) + ".gif\"");
            }

            if (labelCodec.Text == "MPEG MXF")
            {
                // MXF output always goes to tmp.mxf in renderDir, whatever the source is named.
                argz = ("-threads " + threads + " -i \"" + cvOrigFile + "\"" + fRate + timecode + metaData + filterString + vcodec + pix_fmt + audioMap + acodec + vframes + " -y \"" + renderDir + "\\tmp.mxf" + "\"");

            }
            if (radioButtonAVI.Checked == true)
            {
                // The AVI radio button overrides the extension chosen above for every codec that
                // uses movie in its output name.
                movie = (".avi");
            }

            if (labelCodec.Text == "JPEG2000")
            {

                // JPEG2000 uses a different executable with its own -i/-o syntax. exeFile is
                // switched and the process runs immediately. The return skips every later step,
                // including the EDL and diagnostic checks.
                argz = (" -i \"" + cvOrigFile + "\" -o \"" + renderDir + "\\" + shortFileName + "\" --resize");

                exeFile = "opendcp_j2k.exe";
                doProcess();
                return;
            }

            if ((labelCodec.Text != "4K-HD") && (labelCodec.Text != "GIF") && (labelCodec.Text != "MPEG MXF") && (labelCodec.Text != "Clip Welder"))
            {
                // This is the general assembly order: threads, input, rate, timecode, metadata,
                // filters, video codec, pixel format, audio map, audio codec, frame limit, then
                // overwrite and output. The branches below may replace the result.
                argz = ("-threads " + threads + " -i \"" + cvOrigFile + "\"" + fRate + timecode + metaData + filterString + vcodec + pix_fmt + audioMap + acodec + vframes + " -y \"" + renderDir + "\\" + shortFileName + movie + "\"");
            }

            if ((labelCodec.Text == "H.264") && (checkBox2Pass.Checked == true))
            {
                onUIThread(() => labelConvertStatus.Text = "<< PASS 1 >>");

                // Pass 1 ignores vcodec and encodes with libx264 at 50M, veryslow preset, into a
                // null output. It keeps the same filters, pixel format and audio settings.
                argz = ("-threads " + threads + " -i \"" + cvOrigFile + "\"" + fRate + timecode + metaData + filterString + " -c:v libx264 -b:v 50M -preset:v veryslow " + pix_fmt + audioMap + acodec + vframes + " -y -pass 1 -f mov null");

                // run 1st pass

                try
                {
                    Process firstPass = new Process();

                    // Pass 1 is started directly as ffmpeg.exe without a shell. stderr is read
                    // asynchronously through ErrorHandler.
                    firstPass.StartInfo.FileName = "ffmpeg.exe";

                    firstPass.StartInfo.Arguments = argz;


                    firstPass.StartInfo.UseShellExecute = false;

                    firstPass.StartInfo.CreateNoWindow = true;
                    firstPass.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    firstPass.StartInfo.RedirectStandardError = true;
                    firstPass.ErrorDataReceived += ErrorHandler;
                    firstPass.Start();
                    firstPass.BeginErrorReadLine();
                    // Priority is set only after Start, because a process must exist before its
                    // priority class can be changed.
                    if (checkBoxPriority.Checked)
                    {
                        firstPass.PriorityClass = ProcessPriorityClass.High;
                    }
                    else
                    {
                        firstPass.PriorityClass = ProcessPriorityClass.BelowNormal;
                    }

                    // PID is stored and shown before waiting, so the running pass can be
                    // identified while this call blocks.
                    PID = firstPass.Id;
                    onUIThread(() => labelPID.Text = PID.ToString());

                    firstPass.WaitForExit();
                }
                catch
                {
                    // Any failure starting or running pass 1 shows this message, requests
                    // cancellation of bwConvert and sets index past the last list item.
                    MessageBox.Show("ffmpeg.exe not found! 002");
                    bwConvert.CancelAsync();
                    index = ((MainQ)Application.OpenForms["MainQ"]).listView1.Items.Count + 1;
                }

                // Pass 2 uses the same settings with -pass 2 and writes the real output file. It
                // is left in argz for the caller to run.
                argz = ("-threads " + threads + " -i \"" + cvOrigFile + "\"" + fRate + timecode + metaData + filterString + " -c:v libx264 -b:v 50M -preset:v veryslow " + pix_fmt + audioMap + acodec + " -pass 2 -y " + vframes + "\"" + renderDir + "\\" + shortFileName + movie + "\"");

                onUIThread(() => labelConvertStatus.Text = "<< PASS 2 >>");
            }

            if ((labelCodec.Text == "H.265") && (checkBox2Pass.Checked == true))
            {
                // H.265 two-pass builds a single libx265 50M veryslow command with no pass flags.
                argz = ("-threads " + threads + " -i \"" + cvOrigFile + "\"" + fRate + timecode + metaData + filterString + " -c:v libx265 -b:v 50M -preset:v veryslow " + pix_fmt + audioMap + acodec + vframes + " -y \"" + renderDir + "\\" + shortFileName + movie + "\"");
            }

            if (labelCodec.Text == "4K-HD")
            {

                // These parses use int and the current culture, so a decimal width such as
                // "1920.5" throws. For example, 3840x2160 halves to 1920x1080.
                int halfWidth = int.Parse(textBoxWidth.Text) / 2;
                int halfHeight = int.Parse(textBoxHeight.Text) / 2;

                string halfScale = "scale=w=" + halfWidth + ":h=" + halfHeight;

                movie = (".mov");

                // Every space is removed from the chain, including spaces inside filter options.
                // This lets it be spliced into the filter_complex string.
                filterString = Regex.Replace(filterString, " -vf ", "");
                filterString = Regex.Replace(filterString, " ", "");

                // A leading comma lets the user chain follow the built-in graph. The last
                // character, the closing quote, is then dropped.
                filterString = "," + filterString;
                filterString = filterString.Remove(filterString.Length - 1, 1);
                try
                {
                    // The -vf prefix was already removed, so after the leading comma this deletes
                    // the chain's opening quote. An empty chain throws here, and the catch leaves
                    // it as it is.
                    filterString = filterString.Remove(1, 1);
                }
                catch
                {

                }

                string lFinal = "";
                // The ProRes 4444 encoder settings are applied at quality scale 8.
                string prores4444 = "prores_ks -profile:v 4444 -qscale:v 8 -vendor ap10 ";

                // Chroma planes are upscaled to full size with nearest-neighbour, merged with luma
                // as 4:4:4, converted to 10 bits and then scaled to half size with bicubic. The
                // user filters run last. Output is always .mov with ALAC audio and data streams
                // dropped.
                argz = ("-threads " + threads + " -i \"" + cvOrigFile + "\"" + fRate + timecode + metaData +
                    " -filter_complex \"extractplanes=y+u+v[y][u][v]; [u] scale=w=" + int.Parse(textBoxWidth.Text) + ":h=" + int.Parse(textBoxHeight.Text) + ":flags=print_info+neighbor+bitexact" + lFinal +
                    " [us]; [v] scale=w=" + int.Parse(textBoxWidth.Text) + ":h=" + int.Parse(textBoxHeight.Text) + ":flags=print_info+neighbor+bitexact" + lFinal +
                    " [vs]; [y][us][vs]mergeplanes=0x001020:yuv444p,format=pix_fmts=yuv444p10le," + halfScale + ":flags=print_info+bicubic+full_chroma_inp+full_chroma_int" +
                    filterString + "\"" +
                    " -sws_dither none -q 0 -quant_mat hq" +
                    " -c:v " + prores4444 + audioMap +
                    " -c:a alac -dn -y " + vframes + "\"" + renderDir + "\\" + shortFileName + ".mov\"");
            }

            if (((MainQ)Application.OpenForms["MainQ"]).isEDL == 1)
            {
                try
                {

                    // Start and end seconds come from sub-items 1 and 2 of the list row at index.
                    // For example, 12.5 and 20 give segLength 7.5.
                    string segStart = ((MainQ)Application.OpenForms["MainQ"]).listView1.Items[index].SubItems[1].Text;
                    double segStartSec = double.Parse(((MainQ)Application.OpenForms["MainQ"]).listView1.Items[index].SubItems[1].Text, CultureInfo.InvariantCulture);
                    double segLength = (double.Parse(((MainQ)Application.OpenForms["MainQ"]).listView1.Items[index].SubItems[2].Text, CultureInfo.InvariantCulture) - segStartSec);


                    if ((labelCodec.Text != "GIF") && (labelCodec.Text != "Clip Welder"))
                    {
                        // -ss and -t follow -i, so they act as output options. Each segment file
                        // is prefixed "S<index>-". No frame limit is included.
                        argz = ("-threads " + threads + " -i \"" + cvOrigFile + "\"" + " -ss " + (segStart) + " -t " + (segLength) + fRate + timecode + metaData + filterString + vcodec + pix_fmt + audioMap + acodec + " -y \"" + renderDir + "\\S" + index + "-" + shortFileName + movie + "\"");
                    }
                    // In EDL mode, Clip Welder shows a warning panel and returns, leaving argz as
                    // the empty string set earlier.
                    if (labelCodec.Text == "Clip Welder")
                    {
                        onUIThread(() => labelWarning.Text = "Please render SEDL to video before welding!");
                        onUIThread(() => panelWarning.Visible = true);
                        return;
                    }
                }
                catch
                {
                    // have to catch the 'index was outside the bounds of the array' error
                }
            }

            // Typing "wrn_diags_argz" as the prefix shows the final command in a message box.
            // JPEG2000 returns before reaching this check.
            if (textBoxPrefix.Text == "wrn_diags_argz")
            {
                MessageBox.Show(argz);
            }

        }
    }
}
