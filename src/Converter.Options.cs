/*
 * Handlers for the Converter form's menus, sliders and text boxes store each choice as the text of
 * a label or box, and two longer routines turn those choices into encoder command lines. getPTS
 * compares labelFactor, and doAtom compares labelCodec, labelLUT and labelCurve, against exact
 * strings, so the text a menu handler sets must match those comparisons character for character.
 * getPTS appends setpts steps to the shared filterString and filterNum and sets fps; doAtom resets
 * that same pair and builds its own chain. doAtom reads the frame rate, resolution, source file
 * and timecode from the open MainQ form, runs ffmpeg twice through doOPProcess to write a .wav and
 * a raw .dnx video file, then wraps them into MXF with raw2bmx through doProcess. The remaining
 * handlers open context menus under their labels, check numeric entry, resize the window and
 * recolor labels on hover.
 */
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace V6
{
    public partial class Converter : Form
    {
        //-------------------------------------------------------------------------------
        // let the games begin...
        //-------------------------------------------------------------------------------

        //
        //--set AAC bitrate
        //
        private void toolStripMenuItem70_Click(object sender, EventArgs e) //--128k
        {
            // The AAC bitrate handlers only write a rate string into labelAACBitrate; no separate
            // field is set, so the label text itself holds the choice.
            this.labelAACBitrate.Text = "128k";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem117_Click(object sender, EventArgs e) //--192k
        {
            this.labelAACBitrate.Text = "192k";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem118_Click(object sender, EventArgs e) //--384k
        {
            this.labelAACBitrate.Text = "384k";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem119_Click(object sender, EventArgs e) //--488k
        {
            this.labelAACBitrate.Text = "488k";
        }

        //-------------------------------------------------------------------------------
        // transfer aspect ratios
        //-------------------------------------------------------------------------------
        private void toolStripMenuItem115_Click(object sender, EventArgs e) //-- NA AR
        {
            // Choosing N/A changes only the label; the aspect field keeps whatever an earlier
            // choice stored.
            this.labelAspect.Text = "N/A";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem13_Click(object sender, EventArgs e) //--4:3
        {
            // The aspect handlers write two values: a display form to labelAspect and a shorter
            // form to the aspect field, where ratios written n:1 drop the ":1", e.g. 1.85:1 is
            // stored as "1.85" while 4:3 stays "4:3".
            this.labelAspect.Text = "4:3";

            aspect = "4:3";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem14_Click(object sender, EventArgs e) //--16:9
        {
            this.labelAspect.Text = "16:9";
            aspect = "16:9";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem16_Click(object sender, EventArgs e) //--1.85:1
        {
            this.labelAspect.Text = "1.85:1";
            aspect = "1.85";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem19_Click(object sender, EventArgs e) //--2.35:1
        {
            this.labelAspect.Text = "2.35:1";
            aspect = "2.35";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem64_Click(object sender, EventArgs e) //--2.36:1
        {
            this.labelAspect.Text = "2.36:1";
            aspect = "2.36";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem82_Click(object sender, EventArgs e) //--2.85:1
        {
            this.labelAspect.Text = "2.85:1";
            aspect = "2.85";
        }

        //-------------------------------------------------------------------------------

        private void trackBarQual_Scroll(object sender, EventArgs e)
        {
            // Any manual quality change turns off two-pass mode first. That fires
            // checkBox2Pass_CheckedChanged, which resets the slider when the box was checked,
            // so the position just chosen is put back.
            int chosen = trackBarQual.Value;
            this.checkBox2Pass.Checked = false;
            trackBarQual.Value = chosen;

            if (radioButton6.Checked == true)
            {
                // VP9 scale: the slider position times 166.66, rounded up, e.g. position 6 gives
                // 999.96 and so "1000", and position 30 gives 4999.8 and so "5000".
                this.textBoxCRF.Text = Math.Ceiling(trackBarQual.Value * 166.66).ToString();
            }
            else
            {
                // Otherwise the value runs opposite to the slider, so a higher position gives a
                // lower number: position 16 gives "15", position 30 gives "1".
                this.textBoxCRF.Text = (31 - trackBarQual.Value).ToString();
            }
        }

        //-------------------------------------------------------------------------------
        // expand the window
        //-------------------------------------------------------------------------------
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Widens the form to 930 pixels; button4_Click sets it back to 630, and these are the
            // only two widths set in these handlers.
            this.Width = 930;
        }

        //-------------------------------------------------------------------------------
        // let's first work the profiles
        //-------------------------------------------------------------------------------
        private void toolStripMenuItem7_Click(object sender, EventArgs e) //--prores4 444
        {
            // Profile choices are stored only as labelProfile text; the ProRes, H.264, DNxHR, VP
            // and effect menus all share this one label, so picking from any of them replaces the
            // previous choice.
            this.labelProfile.Text = "4:4:4 HQ";
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e) //--prores3 HQ
        {
            this.labelProfile.Text = "4:2:2 HQ";
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e) //--prores2 STD
        {
            this.labelProfile.Text = "4:2:2 STD";
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e) //--prores1 LT
        {
            this.labelProfile.Text = "4:2:2 LT";
        }

        private void proxyToolStripMenuItem_Click(object sender, EventArgs e) //--prores0 proxy
        {
            this.labelProfile.Text = "4:2:2 Proxy";
        }

        private void toolStripMenuItem74_Click(object sender, EventArgs e)
        {
            // Choosing HVC1 checks and enables radioButton9 and disables radioButton10; the HEVC
            // item below does the reverse, so only the radio button matching the chosen tag can be
            // toggled.
            this.labelProfile.Text = "HVC1";
            this.radioButton9.Checked = true;
            this.radioButton9.Enabled = true;
            this.radioButton10.Enabled = false;
        }
        private void toolStripMenuItem80_Click(object sender, EventArgs e)
        {
            this.labelProfile.Text = "HEVC";
            this.radioButton10.Checked = true;
            this.radioButton10.Enabled = true;
            this.radioButton9.Enabled = false;

        }
        private void checkBoxPriority_CheckedChanged(object sender, EventArgs e)
        {

        }

        //-------------------------------------------------------------------------------

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        //-------------------------------------------------------------------------------

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Copies the FPS slider's whole-number position into textBoxSpeed, whose text getPTS
            // later inserts into its setpts expression; updateFPS moves the slider the other way.
            textBoxSpeed.Text = trackBarFPS.Value.ToString();
        }

        //-------------------------------------------------------------------------------

        private void panel8_Paint(object sender, PaintEventArgs e)
        {

        }

        //-------------------------------------------------------------------------------

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        //-------------------------------------------------------------------------------

        private void label20_Click(object sender, EventArgs e)
        {

        }

        //-------------------------------------------------------------------------------

        private void label19_Click(object sender, EventArgs e)
        {

        }

        //-------------------------------------------------------------------------------

        private void labelPkill_Click(object sender, EventArgs e)      // kill the PID
        {
            // GetProcessById throws when no process has that id, e.g. after the child has already
            // exited, and Kill can throw too; either failure is swallowed and labelPID keeps
            // showing the old id, since the reset runs only after a successful kill.
            try
            {
                System.Diagnostics.Process.GetProcessById(PID).Kill();
                this.labelPID.Text = "PID";
            }
            catch
            {
            }
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            try // check out the project root directory
            {
                // Any failure to start, such as an empty or missing path, is swallowed, so the
                // item then does nothing visible.
                System.Diagnostics.Process.Start(this.textBoxRootDir.Text);
            }
            catch
            {
            }
        }

        //-------------------------------------------------------------------------------

        private void highToolStripMenuItem_Click(object sender, EventArgs e) //--High 420
        {
            // H.264 profiles go into labelProfile as the exact strings "High", "High422",
            // "High444", "Main" and "Baseline"; the item names do not always match the text they
            // set, e.g. high422ToolStripMenuItem sets "Main".
            this.labelProfile.Text = "High";
        }
        //-------------------------------------------------------------------------------

        private void toolStripMenuItem65_Click(object sender, EventArgs e) //--High422
        {
            this.labelProfile.Text = "High422";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem67_Click(object sender, EventArgs e) //--High444
        {
            this.labelProfile.Text = "High444";
        }

        //-------------------------------------------------------------------------------

        private void high422ToolStripMenuItem_Click(object sender, EventArgs e) //--BAP
        {
            this.labelProfile.Text = "Main";
        }

        //-------------------------------------------------------------------------------

        private void high444ToolStripMenuItem_Click(object sender, EventArgs e) //--BSP
        {
            this.labelProfile.Text = "Baseline";
        }        

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem3_Click(object sender, EventArgs e) //--TC Passthrough
        {
            // Each timecode choice sets both labelTC and the MainQ form's TCMode code: 1
            // passthrough, 0 derived, 2 zero all, 3 user assigned. The cast needs an open form
            // named MainQ; without one the lookup yields null and the assignment throws.
            this.labelTC.Text = "Passthrough";
            (Application.OpenForms["MainQ"] as MainQ).TCMode = 1;            
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem4_Click(object sender, EventArgs e) //--TC Derived
        {
            this.labelTC.Text = "Derived";
            (Application.OpenForms["MainQ"] as MainQ).TCMode = 0;
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem6_Click(object sender, EventArgs e) //--TC Zeroout
        {
            this.labelTC.Text = "Zero All";
            (Application.OpenForms["MainQ"] as MainQ).TCMode = 2;

        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem5_Click(object sender, EventArgs e) //--TC Userassigned
        {
            this.labelTC.Text = "User Assigned";
            (Application.OpenForms["MainQ"] as MainQ).TCMode = 3;
        }

        //-------------------------------------------------------------------------------        
        // switch on/off Deinterlace video filter        
        //-------------------------------------------------------------------------------

        private void toolStripMenuItem116_Click(object sender, EventArgs e) //--N/A
        {
            // Deinterlace choices are stored as labelDeinterlace text only: "N/A", "DeInterlace",
            // "-tff" or "-bff".
            this.labelDeinterlace.Text = "N/A";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem21_Click(object sender, EventArgs e) //--DeInterlace
        {
            this.labelDeinterlace.Text = "DeInterlace";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem22_Click(object sender, EventArgs e) //--i_telecine tff
        {
            this.labelDeinterlace.Text = "-tff";
        }

        //-------------------------------------------------------------------------------

        private void telecineToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem23_Click(object sender, EventArgs e) //--i_telecine bff
        {
            this.labelDeinterlace.Text = "-bff";
        }

        //-------------------------------------------------------------------------------
        // DNxHR and VP profiles
        //-------------------------------------------------------------------------------

        private void toolStripMenuItem86_Click(object sender, EventArgs e) //--DNxHR36
        {
            // DNxHR choices store the text "36M", "50M", "100M" or "220M" in labelProfile.
            this.labelProfile.Text = "36M";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem89_Click(object sender, EventArgs e) //--DNxHR50
        {
            this.labelProfile.Text = "50M";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem88_Click(object sender, EventArgs e) //--DNxHR100
        {
            this.labelProfile.Text = "100M";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem87_Click(object sender, EventArgs e) //--DNxHR220
        {
            this.labelProfile.Text = "220M";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem92_Click(object sender, EventArgs e) //--VP8
        {
            // VP8 and VP9 also share labelProfile, so choosing one replaces any ProRes, H.264 or
            // DNxHR profile picked earlier.
            this.labelProfile.Text = "VP8";
        }

        //-------------------------------------------------------------------------------

        private void toolStripMenuItem93_Click(object sender, EventArgs e) //--VP9
        {this.labelProfile.Text = "VP9";
        }

        //-------------------------------------------------------------------------------

        private void labelAACBitrate_Click(object sender, EventArgs e)
        {
            Label labelAACBitrate = (Label)sender;
            // Point (0, Height) is the label's lower-left corner in its own client coordinates;
            // PointToScreen turns it into screen coordinates so the menu opens directly below the
            // label. labelFactor_Click and pictureBoxLogo_Click use the same steps.
            Point ptLowerLeft = new Point(0, labelAACBitrate.Height);
            ptLowerLeft = labelAACBitrate.PointToScreen(ptLowerLeft);
            contextMenuStripAACBitrate.Show(ptLowerLeft);
        }

        //-------------------------------------------------------------------------------        
        //---2022/1/18 add FPS value update by realtime status
        //-------------------------------------------------------------------------------
        public void updateFPS()
        {
            try
            {
                // The MainQ fps text is copied first, so labelCurrFPS is updated even when the
                // parse or slider step below throws.
                this.labelCurrFPS.Text = (Application.OpenForms["MainQ"] as MainQ).fps;

                // Invariant culture lets "23.976" parse with a dot on any system locale; text that
                // is not a number throws FormatException, which the empty catch swallows.
                double dFPS = double.Parse(this.textBoxSpeed.Text, CultureInfo.InvariantCulture);
                // Math.Round with no mode rounds halves to even, so 23.976 becomes 24 and 28.5
                // becomes 28; a result outside the slider's Minimum..Maximum makes the Value
                // setter throw, and the slider then stays where it was.
                trackBarFPS.Value = (int)Math.Round(dFPS, 0);

            }
            catch
            { }
        }

        //---------------------------------------------------------------------------------

        private void labelFactor_Click(object sender, EventArgs e)
        {
            // Refreshing before the speed menu opens keeps labelCurrFPS and the FPS slider in step
            // with textBoxSpeed while a factor is picked.
            updateFPS();

            Label labelFactor = (Label)sender;
            Point ptLowerLeft = new Point(0, labelFactor.Height);
            ptLowerLeft = labelFactor.PointToScreen(ptLowerLeft);
            contextMenuStripSpeed.Show(ptLowerLeft);
        }

        //--------------------------------------------------------------------------------- 
        //---------------------------------------------------------------------------------
        // validate entries for bitrate and crf
        //---------------------------------------------------------------------------------

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Setting Handled drops the key, so only digits and control characters reach the box;
            // control characters pass so Backspace still works, and the 1-25000 range is checked
            // afterwards in textBox1_KeyUp.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        //---------------------------------------------------------------------------------

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // An empty box is allowed so the user can clear it and retype; no warning appears
            // until there is text.
            if (textBox1.Text.Length == 0)
            {
                return;
            }
            int value;
            // TryParse fails on values too big for int and on non-ASCII digits that IsDigit let
            // through, so both fall into the warning; e.g. "25001", "0" or "99999999999" each show
            // panelWarning and put "50" back into the box.
            if (!int.TryParse(textBox1.Text, out value) || value > 25000 || value < 1)
            {
                labelWarning.Text = "Please select a value between 1-25000";
                panelWarning.Visible = true;
                textBox1.Text = "50";
                return;
            }
        }

        //------------------------------------------------------------------------------- 
        
        private void textBoxCRF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as textBox1, but no range check follows for the CRF box, so any run
            // of digits can be typed.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        //------------------------------------------------------------------------------- 

        private void textBoxSpeed_KeyPress(object sender, KeyPressEventArgs e)
        {
        }        

        //-------------------------------------------------------------------------------

        private void button6_Click(object sender, EventArgs e) //--clear warning
        {
            // Hides the panel that textBox1_KeyUp shows; labelWarning keeps its text until the
            // next warning replaces it.
            panelWarning.Visible = false;
        }

        //--------------------------------------------------------------------------------- 
        // Codecs
        //---------------------------------------------------------------------------------

        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            PictureBox pictureBoxLogo = (PictureBox)sender;
            // Opens the codec menu just below the logo, using the same lower-left corner
            // conversion as labelAACBitrate_Click.
            Point ptLowerLeft = new Point(0, pictureBoxLogo.Height);
            ptLowerLeft = pictureBoxLogo.PointToScreen(ptLowerLeft);
            contextMenuStripCodec.Show(ptLowerLeft);
        }
        //---------------------------------------------------------------------------------        
        //---2022/1/19 add GlitchWorld - GLITCH,RED,TOON,CHALK,PEN,LOW REZ
        //---------------------------------------------------------------------------------
        private void toolStripMenuItem28_Click(object sender, EventArgs e) //--GLITCH
        {
            // These effect names also go into labelProfile, so they replace any codec profile
            // chosen before.
            this.labelProfile.Text = "GLITCH";
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e) //--RED
        {
            this.labelProfile.Text = "RED";
        }
        private void toolStripMenuItem30_Click(object sender, EventArgs e) //--TOON
        {
            this.labelProfile.Text = "TOON";
        }
        private void toolStripMenuItem31_Click(object sender, EventArgs e) //--CHALK
        {
            this.labelProfile.Text = "CHALK";
        }
        private void toolStripMenuItem32_Click(object sender, EventArgs e) //--PEN
        {
            this.labelProfile.Text = "PEN";
        }
        private void toolStripMenuItem95_Click(object sender, EventArgs e) //--LOW REZ
        {
            this.labelProfile.Text = "LOW REZ";
        }
        
        //---END---

        //-------------------------------------------------------------------------------

        private void radioButton5_CheckedChanged(object sender, EventArgs e)  //--rabbit slider value
        {
            // Rewrites CRF in the 31 minus slider scale; CheckedChanged also fires when a radio
            // button is cleared, so this runs when radioButton5 loses its check too.
            this.textBoxCRF.Text = (31 - trackBarQual.Value).ToString();
        }

        //-------------------------------------------------------------------------------

        private void radioButton6_CheckedChanged(object sender, EventArgs e)  //--vp9 slider valu
        {
            // Rewrites CRF in the VP9 scale, e.g. slider 3 gives 3 × 166.66 = 499.98, rounded up
            // to "500"; like radioButton5's handler it also runs when the button is cleared.
            this.textBoxCRF.Text = Math.Ceiling(trackBarQual.Value * 166.66).ToString();
        }


        //-------------------------------------------------------------------------------
        private void toolStripMenuItem59_Click(object sender, EventArgs e) //--BD Disc
        {
            // Disc and MTS targets set labelCodec first and then call setOptions, so setOptions
            // runs with the new codec text already in place.
            labelCodec.Text = "BluRay Disc";
            setOptions();
        }
        //-------------------------------------------------------------------------------

        private void toolStripMenuItem60_Click(object sender, EventArgs e) //--AVCHD Disc
        {
            labelCodec.Text = "AVCHD Disc";
            setOptions();
        }
        //-------------------------------------------------------------------------------

        private void toolStripMenuItem61_Click(object sender, EventArgs e) //--BD h264 MTS
        {
            labelCodec.Text = "BluRay .MTS";
            setOptions();
        }

        //---------------------------------------------------------------------------------        
        //---2020/9/8 add GETPTS - SetPts_N display_clock mode
        //---------------------------------------------------------------------------------
        private void getPTS()
        {
            //---2025/12/18

            if (checkBoxPTSAudio.Checked == false)
            {
                // With checkBoxPTSAudio checked, getPTS leaves filterString and filterNum
                // untouched and only updates fps. Otherwise the first filter opens the chain with
                // " -vf" and a quote and later ones add a comma; the closing quote is not added
                // here.
                if (filterNum == 0)
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                filterNum++;
            }
            // The expression setpts=N/(rate*TB) restamps frame N at N/rate seconds, e.g. rate 24
            // puts frame 48 at 2 seconds. The trailing comma is left off only when labelFactor
            // reads "FPS Controlled".
            if (this.checkBoxFPS.Checked)
            {
                //---condition 1 -18026.XX 24Hz problem
                //---2025/12/18 
                if (checkBoxPTSAudio.Checked == false)
                {
                // textBoxSpeed is inserted unchecked, so its text must be a number ffmpeg can
                // parse. A speed factor below follows as a second setpts.
                filterString += "setpts=N/(" + this.textBoxSpeed.Text + "*TB)" + (labelFactor.Text != "FPS Controlled" ? "," : "");
                }
                // fps takes textBoxSpeed's text even when checkBoxPTSAudio is checked; any
                // matching speed factor below then overwrites it with "60".
                fps = this.textBoxSpeed.Text;
            }
            // Speed factors scale every timestamp by 1/factor: "1/2 Speed" gives 2*PTS, so a
            // 10-second clip lasts 20 seconds, while "2x Speed" gives 0.5*PTS and 5 seconds. Each
            // branch compares the whole label text, so at most one matches, and every match sets
            // fps to "60".
            if (labelFactor.Text == "1/2 Speed")
            {
                //---condition 2 -18026.XX 24Hz problem
                if (checkBoxPTSAudio.Checked == false)
                {
                filterString += "setpts=(1/.5)*PTS";
                }
                fps = "60";
            }

            if (labelFactor.Text == "3/4 Speed")
            {
                //--condition 2-2
                if (checkBoxPTSAudio.Checked == false)
                {
                filterString += "setpts=(1/.75)*PTS";
                }
                fps = "60";
            }
            if (labelFactor.Text == "4/5 Speed")
            {
                //--condition 2-3
                if (checkBoxPTSAudio.Checked == false)
                {
                    filterString += "setpts=(1/.8)*PTS";
                }
                fps = "60";
            }
            if (labelFactor.Text == "2x Speed")
            {
                //--condition 2-4
                if (checkBoxPTSAudio.Checked == false)
                {
                    filterString += "setpts=(1/2)*PTS";
                }
                fps = "60";
            }
            if (labelFactor.Text == "10x Speed")
            {
                //--condition 2-5
                if (checkBoxPTSAudio.Checked == false)
                {
                    // A tenth of each timestamp: a 60-second clip plays in 6 seconds.
                    filterString += "setpts=(1/10)*PTS";
                }
                fps = "60";
            }
            if (labelFactor.Text == "20x Speed")
            {
                //--condition 2-6
                if (checkBoxPTSAudio.Checked == false)
                {
                    filterString += "setpts=(1/20)*PTS";
                }
                fps = "60";
            }
            if (labelFactor.Text == "1/4 Speed")
            {
                //--condition 2-7
                if (checkBoxPTSAudio.Checked == false)
                {
                // 1/.25 is 4, so a 10-second clip lasts 40 seconds.
                filterString += "setpts=(1/.25)*PTS";
                }
                fps = "60";
            }
            //-----------
            if (checkBoxPTSAudio.Checked == false)
            {
                filterString = filterString ?? "";
            }
        }
        //---END---
        //-------------------------------------------------------------------------------        
        //---2022/1/18 modyfy FPS float bitstream setting for GoUI
        //-------------------------------------------------------------------------------
        private void toolStripMenuItem98_Click(object sender, EventArgs e) //--.80
        {
            // These texts must equal the strings getPTS compares against, including case and
            // spacing; a mismatch adds no speed step and fps is not forced to "60".
            this.labelFactor.Text = "4/5 Speed";
        }

        private void toolStripMenuItem99_Click(object sender, EventArgs e) //--.75
        {
            this.labelFactor.Text = "3/4 Speed";
        }

        private void toolStripMenuItem100_Click(object sender, EventArgs e) //--.50
        {
            this.labelFactor.Text = "1/2 Speed";
        }

        private void toolStripMenuItem101_Click(object sender, EventArgs e) //--.25
        {
            this.labelFactor.Text = "1/4 Speed";
        }

        private void toolStripMenuItem104_Click(object sender, EventArgs e) //--2.0
        {
            this.labelFactor.Text = "2x Speed";
        }

        private void toolStripMenuItem103_Click(object sender, EventArgs e) //--10.0
        {
            this.labelFactor.Text = "10x Speed";
        }

        private void toolStripMenuItem102_Click(object sender, EventArgs e) //--20.0
        {
            this.labelFactor.Text = "20x Speed";
        }

        //-------------------------------------------------------------------------------        

        private void toolStripMenuItem81_Click(object sender, EventArgs e) //--FPS Controlled
        {
            // In getPTS, "FPS Controlled" matches no speed branch and drops the comma after the
            // frame-rate setpts, so that setpts ends the chain.
            this.labelFactor.Text = "FPS Controlled";
        }

        private void textBoxSpeed_TextChanged(object sender, EventArgs e)
        {
            
        }

        //---!!!---
        //---2022/3/20 add mouse event on label change color without green for dim color
        //---              and change to DodgerBlue for bright color
        //---------------------------------------------------------------------------------
        private void goBright(object sender)
        {
            // Casts the passed object to Label, so callers must pass a Label; the hover handlers
            // pass their own named label rather than the event's sender.
            Label label1 = (Label)sender;
            label1.BackColor = Color.DodgerBlue;

        }
        //---------------------------------------------------------------------------------
        private void goDim(Object sender)
        {
            Label label1 = (Label)sender;
            // The resting color is opaque dark gray, RGB 90, 90, 100; each MouseLeave handler
            // returns its label to it.
            label1.BackColor = Color.FromArgb(255, 90, 90, 100);
        }
        //---------------------------------------------------------------------------------
        //---2022/3/19 for system tab labels
        //---------------------------------------------------------------------------------
        private void labelCodec_MouseEnter(object sender, EventArgs e)
        {
            // Each of these labels has a MouseEnter and MouseLeave pair that swaps between
            // goBright and goDim, so hovering lights the label in DodgerBlue and leaving restores
            // the gray.
            goBright(labelCodec);
        }
        //---------------------------------------------------------------------------------

        private void labelCodec_MouseLeave(object sender, EventArgs e)
        {
            goDim (labelCodec);
        }
        //---------------------------------------------------------------------------------

        private void labelProfile_MouseEnter(object sender, EventArgs e)
        {
            goBright (labelProfile);
        }
        //---------------------------------------------------------------------------------

        private void labelProfile_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelProfile);
        }

        //---------------------------------------------------------------------------------
        //---2022/3/19 for audio tab labels
        //---------------------------------------------------------------------------------

        private void labelAcodec_MouseEnter(object sender, EventArgs e)
        {
            // Audio tab labels use the same bright and dim pair.
            goBright(labelAcodec);
        }
        //---------------------------------------------------------------------------------

        private void labelAcodec_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelAcodec);
        }
        //---------------------------------------------------------------------------------

        private void labelAACBitrate_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelAACBitrate);
        }
        //---------------------------------------------------------------------------------

        private void labelAACBitrate_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelAACBitrate);
        }
        //---------------------------------------------------------------------------------

        //---------------------------------------------------------------------------------
        //---2022/3/19 for processing tab labels
        //---------------------------------------------------------------------------------
        private void labelCrop_MouseEnter(object sender, EventArgs e)
        {
            // Processing tab labels, from labelCrop through labelDeinterlace, follow the same
            // pattern.
            goBright(labelCrop);
        }
        //---------------------------------------------------------------------------------

        private void labelCrop_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelCrop);
        }
        //---------------------------------------------------------------------------------

        private void labelAspect_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelAspect);
        }
        //---------------------------------------------------------------------------------

        private void labelAspect_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelAspect);
        }
        //---------------------------------------------------------------------------------

        private void labelScale_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelScale);
        }
        //---------------------------------------------------------------------------------

        private void labelScale_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelScale);
        }
        //---------------------------------------------------------------------------------

        private void labelTC_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelTC);
        }
        //---------------------------------------------------------------------------------

        private void labelTC_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelTC);
        }
        //---------------------------------------------------------------------------------

        private void labelLUT_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelLUT);
        }
        //---------------------------------------------------------------------------------

        private void labelLUT_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelLUT);
        }
        //---------------------------------------------------------------------------------

        private void labelCurve_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelCurve);
        }
        //---------------------------------------------------------------------------------

        private void labelCurve_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelCurve);
        }
        //---------------------------------------------------------------------------------

        private void labelFont_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelFont);
        }
        //---------------------------------------------------------------------------------

        private void labelFont_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelFont);
        }
        //---------------------------------------------------------------------------------

        private void labelDeinterlace_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelDeinterlace);
        }
        //---------------------------------------------------------------------------------

        private void labelDeinterlace_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelDeinterlace);
        }

        //---------------------------------------------------------------------------------
        //---2022/3/19 for main buttons
        //---------------------------------------------------------------------------------

        private void labelX_MouseEnter(object sender, EventArgs e)
        {
            // These labels change ForeColor instead of BackColor; each hover color is undone to
            // DarkGray on leave.
            labelX.ForeColor = Color.OrangeRed;
        }
        //---------------------------------------------------------------------------------
        private void labelX_MouseLeave(object sender, EventArgs e)
        {
            labelX.ForeColor = Color.DarkGray;
        }
        //---------------------------------------------------------------------------------
        private void label21_MouseEnter(object sender, EventArgs e)
        {
            label21.ForeColor = Color.DodgerBlue;
        }
        //---------------------------------------------------------------------------------
        private void label21_MouseLeave(object sender, EventArgs e)
        {
            label21.ForeColor = Color.DarkGray;
        }
        //---------------------------------------------------------------------------------
        private void label64_MouseEnter(object sender, EventArgs e)
        {
            label64.ForeColor = Color.DarkOrange;
        }
        //---------------------------------------------------------------------------------

        private void label64_MouseLeave(object sender, EventArgs e)
        {
            label64.ForeColor = Color.DarkGray;
        }
        //---!!!---
        //---------------------------------------------------------------------------------        
        //---2020/9/4 add do OP Atom Processes - showgui offhide new txt log
        //---------------------------------------------------------------------------------
        private void doOPProcess(string exeFile, int wait4Exit)
        {
            try
            {
                // Runs exeFile with the argz field as its whole command line, so argz must hold
                // the right arguments before each call; doAtom reassigns it before each of its two
                // ffmpeg runs.
                Process p = new Process();
                // Redirect the error stream of the child process.

                p.StartInfo.FileName = exeFile;
                p.StartInfo.Arguments = argz;
                // UseShellExecute must be false for RedirectStandardError to work; CreateNoWindow
                // and the hidden style keep a console from appearing.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.LoadUserProfile = true;
                // The stderr handler is attached before Start and reading begins after it with
                // BeginErrorReadLine; each stderr line then reaches ErrorHandler on a background
                // thread.
                p.ErrorDataReceived += new DataReceivedEventHandler(ErrorHandler);
                p.StartInfo.RedirectStandardError = true;
                p.Start();
                // PID keeps the latest child's id so labelPkill_Click can kill it; a later call
                // overwrites it.
                PID = p.Id;
                onUIThread(() => this.labelPID.Text = PID.ToString());
                p.BeginErrorReadLine();
                // Only wait4Exit == 1 blocks until the child exits; doAtom always passes 1, so the
                // .wav and .dnx files are complete before the next stage starts. Any other value
                // returns at once and leaves the Process object open.
                if (wait4Exit == 1)
                {
                    p.WaitForExit();
                    p.Close();
                }

            }
            catch
            {
                // Any exception from setup or Start lands here, not only a missing ffmpeg.exe; the
                // worker is asked to cancel and index is set one past the MainQ list's item count.
                MessageBox.Show("ffmpeg.exe not found! 001");
                bwConvert.CancelAsync();
                index = (Application.OpenForms["MainQ"] as MainQ).listView1.Items.Count + 1;
            }
        }

        //---------------------------------------------------------------------------------        
        //---2020/9/4 add do atom - consolidate OP Atom Processes
        //---------------------------------------------------------------------------------
        //--var
        //---------------------------------------------------------------------------------
        private void doAtom()
        {
            //--define frame rate by source file
            //---------------------------------------------------------------------------------
            string orgFPS = this.fps = (Application.OpenForms["MainQ"] as MainQ).fps;
            // The resolution text, such as "1920x1080", selects bitrate, essence flag and filters
            // below.
            string rez = (Application.OpenForms["MainQ"] as MainQ).labelRez1.Text;
            cvOrigFile = (Application.OpenForms["MainQ"] as MainQ).origFile;
            timecode = "-timecode " + (Application.OpenForms["MainQ"] as MainQ).labelTC.Text;
            // Frame-rate table: OPFrameRate is passed to raw2bmx with -f, OPFPS is the ffmpeg -r
            // output rate, DNxBR the DNxHD bitrate and pix_fmt the pixel format. E.g. "23.976" at
            // 1920x1080 gives 23976, 23.976, 175M and yuv422p10. A rate not listed leaves all four
            // at their earlier values.
            if (orgFPS == "23.98" || orgFPS == "23.976")
            {
                OPFrameRate = "23976"; //--OP1A 23.98fps
                OPFPS = "23.976";
                DNxBR = "175M";
                pix_fmt = "yuv422p10";
                //---2023/8/14 
                if (rez == "1280x720")
                {
                    DNxBR = "90M";
                    // The 720p format string has a leading space. In the -pix_fmt argument it only
                    // adds a space, but it makes pix_fmt equal neither "yuv422p" nor "yuv422p10"
                    // in the DNxHD essence checks, so at 1280x720 the essence comes from the 720p
                    // check alone.
                    pix_fmt = " yuv422p";
                }
            }
            if (orgFPS == "24")
            {
                // At 24 fps, OP Atom XDCAM and OP Atom 4k are rendered and wrapped at 23.976
                // instead of 24; other codecs keep 24.
                if (labelCodec.Text != "OP Atom XDCAM" && labelCodec.Text != "OP Atom 4k" )
                {
                    OPFrameRate = "24"; //--OP1A 24fps
                    OPFPS = "24";
                }
                else
                {
                    OPFrameRate = "23976"; //--OP1A 23.98fps
                    OPFPS = "23.976";
                }
                DNxBR = "175M";
                pix_fmt = "yuv422p10";
                //---2023/8/14 
                if (rez == "1280x720")
                {
                    DNxBR = "90M";
                    pix_fmt = " yuv422p";
                }
            }
            if (orgFPS == "25")
            {
                OPFrameRate = "25"; //--OP1A 25fps
                OPFPS = "25";
                DNxBR = "120M";
                pix_fmt = "yuv422p";
                //---2023/8/14 
                if (rez == "1280x720")
                {
                    DNxBR = "90M";
                    pix_fmt = " yuv422p";
                }
            }
            if (orgFPS == "30")
            {
                // 30 fps sources are rendered at 30000/1001, that is 29.97.
                OPFrameRate = "2997"; //--OP1A 29.97fps
                OPFPS = "30000/1001";
                DNxBR = "145M";
                pix_fmt = "yuv422p";
            }
            if (orgFPS == "29.97")
            {
                OPFrameRate = "2997"; //--OP1A 29.97fps
                OPFPS = "30000/1001";
                DNxBR = "145M";
                pix_fmt = "yuv422p";
                //---2023/8/14 
                if (rez == "1280x720")
                {
                    DNxBR = "90M";
                }
            }
            if (orgFPS == "50")
            {
                // 50 fps sources get -r 25, so ffmpeg drops half the frames, and they are wrapped
                // at 25.
                OPFrameRate = "25"; //--OP1A 50fps
                OPFPS = "25";
                DNxBR = "120M";
                pix_fmt = "yuv422p";
                //---2023/8/14 
                if (rez == "1280x720")
                {
                    DNxBR = "90M";
                    pix_fmt = " yuv422p";
                }
            }
            if (orgFPS == "60" || orgFPS == "59.94")
            {
                // 59.94 and 60 fps sources are likewise rendered at 30000/1001, keeping about half
                // the frames, and are wrapped as 2997.
                OPFrameRate = "2997"; //--OP1A 59.94fps
                OPFPS = "30000/1001";
                DNxBR = "145M";
                pix_fmt = "yuv422p";
            }
            string tc;
            // Removing the "-timecode " prefix leaves just the MainQ labelTC text in tc, which the
            // wrapper command lines use.
            tc = System.Text.RegularExpressions.Regex.Replace(timecode, "-timecode ", "");
            string origName = Path.GetFileNameWithoutExtension(cvOrigFile);

            // For EDL jobs the current index is appended, so segments of one source get distinct
            // names, e.g. "clip" at index 3 becomes "clip_3".
            if ((Application.OpenForms["MainQ"] as MainQ).isEDL == 1)
            {
                origName += "_" + index;
            }

            string imageRez = rez;
            // Essence flags are chosen in order and later matches replace earlier ones; e.g. DNxHD
            // at interlaced 1920x1080 first gets 1237 or 1235 by pixel format and then 1242.
            if (labelCodec.Text == "OP Atom 4k")
            {
                essence = " --unc_3840 ";
            }
            // XDCAM35 is encoded with the same MPEG-2 settings as XDCAM, so it takes the same flag.
            if (labelCodec.Text == "OP Atom XDCAM" || labelCodec.Text == "OP Atom XDCAM35")
            {
                // XDCAM and XDCAM35 start from the plain flag, replaced by the 1080i form when
                // interlaced at 1920x1080 or by the 720p form at 1280x720.
                essence = " --mpeg2lg ";
                // This form's labelI follows the queue's for the clip being rendered.
                if (labelI.Visible == true && rez == "1920x1080")
                {
                    essence = " --mpeg2lg_422p_hl_1080i ";
                }
                if (rez == "1280x720")
                {
                    essence = " --mpeg2lg_422p_hl_720p ";
                }
            }
            if (labelCodec.Text == "OP Atom DNxHD")
            {
                if (pix_fmt == "yuv422p")
                {
                    // At 1080p, "yuv422p" picks 1237 and "yuv422p10" picks 1235; e.g. a 25 fps
                    // source gets yuv422p and so 1237.
                    essence = " --vc3_1080p_1237 ";
                }
                if (pix_fmt == "yuv422p10")
                {
                    essence = " --vc3_1080p_1235 ";
                }
                if ((Application.OpenForms["MainQ"] as MainQ).labelI.Visible == true && rez == "1920x1080")
                {
                    essence = " --vc3_1080i_1242 ";
                }
                if (rez == "1280x720")
                {
                    essence = " --vc3_720p_1252 ";
                }
            }
            // Passthrough picks the 1080p alpha flag, or the 1080i one when labelI is visible.
            if (labelCodec.Text == "OP1a in")
            {
                essence = " --avid_alpha_1080p ";
                if (labelI.Visible == true)
                {
                    essence = " --avid_alpha_1080i ";
                }
            }
            // Only 1280x720 survives as the ffmpeg -s size; every other resolution, 4096x2160
            // included, is sized to 1920x1080, and the letterbox filters below keep the picture's
            // shape.
            if (imageRez != "1280x720")
            {
                imageRez = "1920x1080";
            }
            //---------------------------------------------------------------------------------
            //---2020/10/25 handle file extension
            //---------------------------------------------------------------------------------
            movie = ".mxf";

            //---------------------------------------------------------------------------------
            // video filters section
            //---------------------------------------------------------------------------------
            //--define filters
            //---------------------------------------------------------------------------------

            filterString = "";
            // doAtom rebuilds filterString and filterNum from scratch, so nothing appended to them
            // earlier carries into the OP Atom commands.
            filterNum = 0;
            // A LUT path that does not exist empties LUT and adds no filter, as in getArgz.
            if (File.Exists(lutName) != true || labelLUT.Text == "N/A")
            { LUT = ""; }
            if (this.labelLUT.Text != "N/A" && File.Exists(lutName))
            {
                Xpose = this.lutName;
                // Remove(0, 2) drops a drive prefix such as "C:", and backslashes become forward
                // slashes, so "C:\luts\a.cube" turns into "/luts/a.cube"; ffmpeg reads colons in
                // filter options as separators, and this keeps the drive colon out.
                Xpose = Xpose.Remove(0, 2);
                Xpose = Regex.Replace(Xpose, @"\\", "/");
                LUT = "lut3d=file='" + Xpose + "'";

                if (filterNum == 0)//--2019/7/17 fix for WAV input file
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                filterNum++;
                // Each filter takes the same steps: the first opens " -vf" and a quote, later ones
                // add a comma, and filterNum counts it.
                filterString += LUT;
            }
            //---------------------------------------------------------------------------------

            if (File.Exists(curveName) != true || labelCurve.Text == "N/A")
            { CURVE = ""; }
            if (this.labelCurve.Text != "N/A" && File.Exists(curveName))
            {
                Xpose = this.curveName;
                // The curve path gets the same prefix removal and slash conversion as the LUT and
                // goes into a curves=psfile filter.
                Xpose = Xpose.Remove(0, 2);
                Xpose = Regex.Replace(Xpose, @"\\", "/");
                CURVE = "curves=psfile='" + Xpose + "'";

                if (filterNum == 0)//--2019/7/17 fix for WAV input file
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                filterNum++;
                filterString += CURVE;
            }
            //---------------------------------------------------------------------------------

            if (rez == "4096x2160")
            {
                if (filterNum == 0)//--2019/7/17 fix for WAV input file
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                filterNum++;
                // Letterbox to 1920x1080: 4096x2160 is about 1.896:1, 1920x1012 keeps that shape,
                // and 34 black rows above and below make 1012 + 2×34 = 1080; setdar then marks the
                // result 16:9.
                filterString += "scale=1920:1012,pad=1920:1080:0:34:black,setdar=dar='16:9/1' ";

            }
            //---------------------------------------------------------------------------------
            if (rez == "2048x1080")
            {

                if (filterNum == 0)//--2019/7/17 fix for WAV input file
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                filterNum++;
                // 2048x1080 has the same 1.896:1 shape, so it takes the same scale and pad.
                filterString += "scale=1920:1012,pad=1920:1080:0:34:black,setdar=dar='16:9/1' ";
            }            
            //---------------------------------------------------------------------------------
            //---2022/1/17 add 4:3-16:9 special scaling
            //---------------------------------------------------------------------------------
            if (rez == "2704x1440")
            {
                if (filterNum == 0)//--2019/7/17 fix for WAV input file
                {
                    filterString = " -vf \"";
                }
                else
                {
                    filterString += ",";
                }
                filterNum++;
                // 2704x1440 is about 1.878:1; 1920x1022 keeps that shape, and 29 rows top and
                // bottom give 1022 + 2×29 = 1080.
                filterString += "scale=1920:1022,pad=1920:1080:0:29:black,setdar=dar='16:9/1' ";
            }
            
            //---------------------------------------------------------------------------------
            if (filterNum != 0)
            {
                //--close the filterstring with a double quote
                filterString += "\"";
            }

            //---------------------------------------------------------------------------------
            //--2020/10/6 

            setRootDir();

            //--get orig file name to manipulate

            string orgPath = Path.GetDirectoryName(cvOrigFile);

            //--2020/10/6 fixed relative dir problem on single letter folders
            var di = new DirectoryInfo(orgPath);
            // Path.GetDirectoryName returns a drive root such as "D:\" with its backslash, and
            // only then is Parent null. Doubling that backslash matters because in Windows
            // command-line parsing a lone backslash before the closing quote of --project escapes
            // the quote, while two become one backslash and the quote ends the argument.
            if (di.Parent == null)
            {
                orgPath += "\\";
            }

            //--Fist argz for ProRes Passthrough only - 

            if (labelCodec.Text == "OP1a in")
            {
                // Passthrough: bmxtranswrap rewraps the source directly with no ffmpeg stage; the
                // tape name here is textBoxPrefix as typed, without the "<project name>"
                // substitution used below.
                argz = "-t avid -o  \"" + renderDir + "\\" + origName + "\" -y " + tc + 
                    " --project  \"" + orgPath + "\" --clip  \"" + origName + "\" --tape \"" + this.textBoxPrefix.Text + "\"  \"" + cvOrigFile + "\"";
                try
                { //--2020/10/14 write current exec args
                    // Each log write opens, appends and closes the file; a missing log folder or
                    // locked file throws and is ignored, so logging never stops the conversion.
                    System.IO.StreamWriter log = File.AppendText(logFileDir + "\\" + logFileName);
                    log.WriteLine("\n mxf in - wrap directly to mxf\n");
                    log.WriteLine("\n " + argz  + "\n");
                    log.Close();
                }
                catch
                { }
                // exeFile and argz are both set before doProcess is called.
                exeFile = "bmxtranswrap.exe";

                doProcess();
                onUIThread(() => labelLog.Text = "done...");
            }
            //---------------------------------------------------------------------------------
            //---NOT ProRes Passthrough

            if (labelCodec.Text != "OP1a in")
            {
                //---------------------------------------------------------------------------------
                //--need to create a separate wav file to marry to the essence container
                //---------------------------------------------------------------------------------

                argz = "-threads " + threads + " -i \"" + cvOrigFile + "\" -r " + OPFPS + " -vn -acodec pcm_s16le -ar 48000 -ac 2 -y \"" + renderDir + "\\" + origName + ".wav" + "\"";

                // Stage one extracts the audio as 16-bit PCM at 48 kHz in two channels to
                // <origName>.wav in renderDir; -vn leaves the video out.
                try
                { //write current exec args
                    System.IO.StreamWriter log = File.AppendText(logFileDir + "\\" + logFileName);
                    log.WriteLine("\n stage one - create wav file \n");
                    log.WriteLine("\n " + argz + "\n");
                    log.Close();
                }
                catch
                { } 

                // process things
                onUIThread(() => labelLog.Text = "Creating wav file...");
                // ffmpeg runs to completion here, since wait4Exit is 1, before the video stage
                // starts.
                doOPProcess("ffmpeg.exe", 1);
                //---------------------------------------------------------------------------------
                //--Create ffmpeg argz for essence
                //---------------------------------------------------------------------------------
                string interlaced = "";
                // The +ildct flag appears only in the DNxHD command.
                if (labelI.Visible == true)
                {
                    interlaced = " -flags:v +ildct ";
                }
                if (labelCodec.Text == "OP Atom DNxHD")
                {
                    // Every OP Atom video stage writes raw essence to <origName>.dnx, whatever the
                    // codec; e.g. DNxHD at 23.976 1080p encodes at 175M in yuv422p10.
                    argz = "-threads " + threads + " -i \"" + cvOrigFile + "\" -r " + OPFPS + " -s " + imageRez + interlaced + filterString + " -c:v dnxhd -b:v " + DNxBR + " -pix_fmt " + pix_fmt + " -f rawvideo -an -y " + vframes + "\"" + renderDir + "\\" + origName + ".dnx\"";
                }
                if (labelCodec.Text == "OP Atom XDCAM")
                {
                    // XDCAM encodes intra-only MPEG-2 at 50M with -q:v 1 and -qmin 1, in yuv422p.
                    argz = "-threads " + threads + " -i \"" + cvOrigFile + "\" -r " + OPFPS + " -s " + imageRez + filterString + " -c:v mpeg2video -b:v 50M -q:v 1 -qmin 1 -pix_fmt yuv422p -intra -f rawvideo -y " + vframes + "\"" + renderDir + "\\" + origName + ".dnx\"";
                }
                if (labelCodec.Text == "OP Atom XDCAM35")
                {
                    // This uses the same MPEG-2 settings as XDCAM, and the same essence flag.
                    argz = "-threads " + threads + " -i \"" + cvOrigFile + "\" -r " + OPFPS + " -s " + imageRez + filterString + " -c:v mpeg2video -b:v 50M -q:v 1 -qmin 1 -pix_fmt yuv422p -intra -f rawvideo -y " + vframes + "\"" + renderDir + "\\" + origName + ".dnx\"";
                }
                if (labelCodec.Text == "OP Atom 4k")
                {
                    // The 4k command has no -s size, so the frame size comes from the source and
                    // any filters, written as uncompressed uyvy422.
                    argz = "-threads " + threads + " -i \"" + cvOrigFile + "\" -r " + OPFPS + filterString + " -c:v rawvideo -f rawvideo -pix_fmt uyvy422 -y " + vframes + "\"" + renderDir + "\\" + origName + ".dnx\"";
                }
                try
                { //--2020/10/14 current exec args
                    System.IO.StreamWriter log = File.AppendText(logFileDir + "\\" + logFileName);
                    log.WriteLine("\n stage two - create raw video \n");
                    log.WriteLine("\n " + argz + "\n");
                    log.Close();
                }
                catch
                { } 

                // process things
            
                doOPProcess("ffmpeg.exe" , 1); 
                
                //---------------------------------------------------------------------------------
                //---End video extraction -----------------------------------------------------
                //---go for wrapping - includes optional wav file
                //---------------------------------------------------------------------------------
                //---2022/3/14 add option for no text in project name

                string projName = this.textBoxPrefix.Text;
                // An untouched "<project name>" placeholder means no tape name was typed, so the
                // clip name stands in for it.
                if (this.textBoxPrefix.Text == "<project name>")
                {
                    projName = origName;
                }
                onUIThread(() => labelLog.Text = "wrapping video essence");

                // If stage one left no .wav, for example because ffmpeg wrote none, the wrapper
                // gets the video essence alone; otherwise --wave adds the audio.
                if (File.Exists(renderDir + "\\" + origName + ".wav") != true)
                {
                    //---------------------------------------------------------------------------------
                    //--new crop argz - NO WAV in container

                    argz = "-t avid --project  \"" + orgPath + "\" -f " + OPFrameRate + " -o  \"" + renderDir + "\\" + origName + "\" --clip  \"" + origName + "\" -y " + tc + " --tape \"" + projName + "\"" + essence + " \"" + renderDir + "\\" + origName + ".dnx\"";
                    try
                    { //--2020/5/19 for current exec args
                        System.IO.StreamWriter log = File.AppendText(logFileDir + "\\" + logFileName);
                        log.WriteLine("\n no wav file created \n");
                        log.WriteLine("\n " + argz + "\n");
                        log.Close();
                    }
                    catch
                    { }

                }
                else
                {
                    //--new crop argz - withwav

                    argz = "-t avid --project  \"" + orgPath + "\" -f " + OPFrameRate + " -o  \"" + renderDir + "\\" + origName + "\" --clip  \"" + origName + "\" -y " + tc + " --tape \"" + projName + "\"" + essence + " \"" + renderDir + "\\" + origName + ".dnx\" --wave  \"" + renderDir + "\\" + origName + ".wav\"";
                    try
                    { //--2020/5/19 write current exec args
                        System.IO.StreamWriter log = File.AppendText(logFileDir + "\\" + logFileName);
                        log.WriteLine("\n created wav file " + renderDir + "\\" + origName + ".wav\n");
                        log.WriteLine("\n " + argz + "\n");
                        log.Close();
                    }
                    catch
                    { }

                }
                //--2020/11/23 added error reporting
                //--2020/10/9 use this popup to diagnose future problems|| 
                //--typed in the dialog box, clicked add files

                if (textBoxPrefix.Text == "wrn_diags_argz")
                {
                    // Typing wrn_diags_argz as the prefix shows the wrap command in a message box,
                    // but only while bwConvert is not busy.
                    if ((bwConvert.IsBusy) == false) //--AFTER BW is NOT bussy, show this bad boy
                    {
                        MessageBox.Show(argz);
                    }
                }

                // raw2bmx combines the .dnx and optional .wav files into MXF named from origName in
                // renderDir.
                exeFile = "raw2bmx.exe";
                // raw2bmx runs through doProcess once exeFile is switched to it.
                doProcess();

            }

            //---------------------------------------------------------------------------------
            //---2020/11/24 del interim video

            if (System.IO.File.Exists(renderDir + "\\" + origName + "_v1.mxf") == true)
            {
                // The intermediate files are removed only when <origName>_v1.mxf exists in
                // renderDir, so after a failed wrap the .dnx and .wav stay there.
                try
                {
                    File.Delete(renderDir + "\\" + origName + ".dnx");

                }
                catch
                {
                    ;
                }
                // File.Delete does not throw for a missing file, so a video-only job passes; it
                // does throw if the .wav is still in use, since this call is outside the try.
                File.Delete(renderDir + "\\" + origName + ".wav");
            }

            onUIThread(() => labelLog.Text = "done...");
        }

        //-------------------------------------------------------------------------------
        // 2-pass support
        //-------------------------------------------------------------------------------
        //--2020/9/3 CRF works now for fixed quality bigly

        private void checkBox2Pass_CheckedChanged(object sender, EventArgs e)
        {
            // Checking two-pass sets the slider to 30 and CRF to "1", and TwoPass = 1. Unchecking
            // restores 16 and "15", the slider's own 31 - v.
            if (checkBox2Pass.Checked == true)
            {
                // Setting trackBarQual.Value in code does not raise Scroll, so this does not loop
                // back through trackBarQual_Scroll; two-pass mode writes "1" whichever CRF scale
                // the radio buttons select.
                trackBarQual.Value = 30;
                this.textBoxCRF.Text = "1";
                TwoPass = 1;
            }
            else
            {
                trackBarQual.Value = 16;
                this.textBoxCRF.Text = "15";
                TwoPass = 0;
            }
        }

        //---------------------------------------------------------------------------------

        private void toolStripMenuItem85_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "Clip Welder";
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // JPEG2000 follows the disc items: label first, then setOptions.
            labelCodec.Text = "JPEG2000";
            setOptions();
        }
        //---------------------------------------------------------------------------------
        // shrink the window
        //---------------------------------------------------------------------------------

        private void button4_Click(object sender, EventArgs e)
        {
            // Narrows the form back to 630 pixels, undoing buttonNext_Click's 930.
            this.Width = 630;
        }        

        //---------------------------------------------------------------------------------
        // resize window
        //---------------------------------------------------------------------------------

        private void Converter_Resize(object sender, EventArgs e)
        {
        }

        //---------------------------------------------------------------------------------
    }
}
