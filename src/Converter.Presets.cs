/*
 * Handles the converter form's interface events, its saved presets and two multi-step render jobs.
 * Presets are plain text files in profileDir with one setting per line. writePreset writes them in
 * a fixed order, and mnuContext_ItemClicked reads them back by line position, so both must keep
 * the same order. Codec menu items set labelCodec, and sometimes labelProfile or XDCAM, before
 * they call setOptions. doApollo and doBluRay put each command line in argz, set exeFile and call
 * doProcess once per step, reading timecode and frame rate from the open form named MainQ.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using MySql.Data.MySqlClient;
using System.IO;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime;
using System.Security.Principal;

namespace V6
{
    public partial class Converter : Form
    {
        /// <summary>
        /// Toggles the form between a 20-pixel strip and its full 481-pixel height. Any height
        /// above 20, or a maximized window, counts as expanded and collapses; only an already
        /// collapsed window is restored. The PID and kill labels are hidden while collapsed and
        /// shown again on restore.
        /// </summary>
        private void label64_Click(object sender, EventArgs e)
        {
            if (this.Height > 20 || WindowState == FormWindowState.Maximized)
            {
                this.Height = 20;
                labelPID.Visible = false;
                labelPkill.Visible = false;
            }
            else
            {
                this.Height = 481;
                labelPID.Visible = true;
                labelPkill.Visible = true;
            }
        }

        private void label21_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void buttonWeb_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "MP4 HQ";
        }

        private void contextMenuStripBD_Opening(object sender, CancelEventArgs e)
        {

        }

        private void label65_Click(object sender, EventArgs e)
        {

        }

        private void panel11_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Hover feedback: the factor label turns blue while the pointer is over it, and MouseLeave
        /// puts back the dark grey-blue base colour.
        /// </summary>
        private void labelFactor_MouseEnter(object sender, EventArgs e)
        {
            labelFactor.BackColor = Color.CornflowerBlue;
        }

        private void labelFactor_MouseLeave(object sender, EventArgs e)
        {
            labelFactor.BackColor = Color.FromArgb(255, 90, 90, 100);
        }

        /// <summary>
        /// Each of these panel handlers lets the user drag the form by the panel. ReleaseCapture
        /// first frees the mouse from the panel, so the non-client button-down sent next is handled
        /// by Windows as a move of the whole window. Only the left button starts a drag.
        /// </summary>
        private void panel3_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, 0x2, 0);
            }
        }

        private void panel18_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, 0x2, 0);
            }
        }

        private void panel14_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, 0x2, 0);
            }
        }

        private void panel16_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, 0x2, 0);
            }
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, 0x2, 0);
            }
        }

        private void toolStripMenuItem63_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem114_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem105_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the FPS and audio options consistent: the audio checkbox can only be used while
        /// FPS is on. With FPS on, labelMOS shows only when audio is off. With FPS off, labelMOS is
        /// hidden either way, labels 19 and 20 are shown, and audio is unchecked and disabled.
        /// </summary>
        private void checkBoxFPS_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFPS.Checked == true)
            {
                if (checkBoxPTSAudio.Checked == true)
                {
                    labelMOS.Visible = false;
                }
                else
                {
                    labelMOS.Visible = true;
                }
                checkBoxPTSAudio.Enabled = true;
            }
            else
            {
                if (checkBoxFPS.Checked == false && checkBoxPTSAudio.Checked == true)
                {
                    labelMOS.Visible =  false;
                }
                if (checkBoxFPS.Checked == false && checkBoxPTSAudio.Checked == false)
                {
                    labelMOS.Visible = false;
                }
                label19.Visible = true;
                label20.Visible = true;
                // Unchecking here raises checkBoxPTSAudio_CheckedChanged if the box was checked,
                // but that handler does nothing while FPS is off, so the visibility set just above
                // stays.
                checkBoxPTSAudio.Checked = false;
                checkBoxPTSAudio.Enabled = false;
            }
        }

        /// <summary>
        /// Has an effect only while FPS is on. Audio on hides labelMOS and labels 19 and 20, and
        /// audio off shows all three. With FPS off, neither branch matches and the labels stay as
        /// checkBoxFPS_CheckedChanged left them.
        /// </summary>
        private void checkBoxPTSAudio_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFPS.Checked == true && checkBoxPTSAudio.Checked == true)
            {
                labelMOS.Visible = false;
                label19.Visible = false;
                label20.Visible = false;
            }

            //extra check.
            if (checkBoxFPS.Checked == true && checkBoxPTSAudio.Checked == false)
            {
                labelMOS.Visible = true;
                label19.Visible = true;
                label20.Visible = true;
            }
        }

        /// <summary>
        /// Needs a form named MainQ to be open, because the as-cast gives null otherwise. Its sql
        /// dialog runs modally, and focus returns to the title label after the dialog closes.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            (Application.OpenForms["MainQ"] as MainQ).sql.ShowDialog();
            labelTitle.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            panelMessage.Visible = false;
        }

        /// <summary>
        /// The title colour shows whether this form has focus: orange while active, grey while
        /// another window is active.
        /// </summary>
        private void Converter_Activated(object sender, EventArgs e)
        {
            labelTitle.ForeColor = Color.DarkOrange;
        }

        private void Converter_Deactivate(object sender, EventArgs e)
        {
            labelTitle.ForeColor = Color.DarkGray;
        }

        private void labelTitle_Click(object sender, EventArgs e)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the preset naming panel with an empty, focused name box. Saving then happens
        /// through button7 or the Enter key.
        /// </summary>
        private void toolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            panelPresets.Visible = true;
            textBoxPreset.Text = "";
            textBoxPreset.Focus();

        }

        private void button8_Click(object sender, EventArgs e)
        {
            panelPresets.Visible = false;
        }

        /// <summary>
        /// Saves the current settings as a preset named by textBoxPreset under profileDir, one
        /// value per line. The reader matches lines by position, so a new setting must be appended
        /// at the same index in both methods. On success the panel closes and buildProfiles
        /// refreshes the preset list.
        /// </summary>
        private void writePreset()
        {
            presetName = profileDir+ "\\" + textBoxPreset.Text;
            try
            {
                // StreamWriter replaces any preset with the same name. A name that cannot be
                // written is reported and the panel stays open.
                TextWriter twPr = new StreamWriter(presetName);

                twPr.WriteLine(labelCodec.Text);
                twPr.WriteLine(labelProfile.Text);
                twPr.WriteLine(labelCrop.Text);
                twPr.WriteLine(labelAspect.Text);
                twPr.WriteLine(labelScale.Text);
                // An empty width or height box is stored as the marker BlankWidth or BlankHeight,
                // and the reader turns the marker back into empty text.
                if (textBoxWidth.Text == "")
                {
                    twPr.WriteLine("BlankWidth");
                }
                else
                {
                    twPr.WriteLine(textBoxWidth.Text);
                }
                if (textBoxHeight.Text == "")
                {
                    twPr.WriteLine("BlankHeight");
                }
                else
                {
                    twPr.WriteLine(textBoxHeight.Text);
                }
                twPr.WriteLine(labelTC.Text);
                twPr.WriteLine(labelFont.Text);
                twPr.WriteLine(textBoxBlur.Text);
                twPr.WriteLine(labelDeinterlace.Text);
                if (radioButton5.Checked == true)
                {
                    twPr.WriteLine("rb5");
                }
                if(radioButton6.Checked == true)
                {
                    twPr.WriteLine("rb6");
                }
                twPr.WriteLine(textBoxCRF.Text);
                twPr.WriteLine(textBoxSpeed.Text);
                twPr.WriteLine(trackBarFPS.Value.ToString());
                if (checkBoxFPS.Checked == true)
                {
                    twPr.WriteLine("FPS-On");
                }
                if (checkBoxFPS.Checked == false)
                {
                    twPr.WriteLine("FPS-Off");
                }
                if (checkBoxPTSAudio.Checked == true)
                {
                    twPr.WriteLine("Audio-On");
                }
                if (checkBoxPTSAudio.Checked == false)
                {
                    twPr.WriteLine("Audio-Off");
                }
                twPr.WriteLine(labelAACBitrate.Text);
                if (radioButton10.Checked == true)
                {
                    twPr.WriteLine("mp4");
                }
                if (radioButton9.Checked == true)
                {
                    twPr.WriteLine("mov");
                }
                if (radioButtonAVI.Checked == true)
                {
                    twPr.WriteLine("avi");
                }
                twPr.WriteLine(labelAcodec.Text);
                twPr.WriteLine(checkBoxVert.Text);
                if (checkBoxVert.Checked == true)
                {
                    twPr.WriteLine("Vert-On"); 
                }
                if (checkBoxVert.Checked == false)
                {
                    twPr.WriteLine("Vert-Off");
                }
                twPr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            panelPresets.Visible = false;
            buildProfiles();
        }
        private void button7_Click(object sender, EventArgs e)
        {
            writePreset();
        }

        /// <summary>
        /// Loads the preset whose file name matches the clicked menu item and applies each line by
        /// its index i, counting from 0. The order matters: index 11 sets the rate mode before
        /// index 12 maps the quality slider, and container index 18 comes before audio codec index
        /// 19. Lines beyond index 21 are ignored.
        /// </summary>
        private void mnuContext_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int i = 0;
            presetName = profileDir + "\\" + e.ClickedItem.Text;

            string[] preset = System.IO.File.ReadAllLines(presetName);
            foreach (string presKey in preset)
            {
                // setOptions runs as soon as the codec is known, before any of the later lines are
                // applied to the controls.
                if (i == 0)
                {
                    labelCodec.Text = presKey;
                    setOptions();
                }
                if (i == 1)
                {
                    labelProfile.Text = presKey;
                }
                if (i == 2)
                {
                    labelCrop.Text = presKey;
                }
                if (i == 3)
                {
                    labelAspect.Text = presKey;
                }
                if (i == 4)
                {
                    labelScale.Text = presKey;
                }
                if (i == 5)
                {
                    if (presKey == "BlankWidth")
                    {
                        textBoxWidth.Text = "";
                    }
                    else
                    {
                        textBoxWidth.Text = presKey;
                    }
                }
                if (i == 6)
                {
                    if (presKey == "BlankHeight")
                    {
                        textBoxHeight.Text = "";
                    }
                    else
                    {
                        textBoxHeight.Text = presKey;
                    }
                }
                if (i == 7)
                {
                    labelTC.Text = presKey;
                }
                if (i == 8)
                {
                    labelFont.Text = presKey;
                }
                // The blur slider holds a tenth of the typed value, truncated. For example, "25"
                // gives 2.5, which sets the slider to 2, and "0" sets it to 0 directly.
                if (i == 9)
                {
                    textBoxBlur.Text = presKey;
                    if (presKey != "0")
                    {
                        double blurSlider = double.Parse(presKey) * 0.1;
                        trackBar2.Value = (int)blurSlider;
                    }
                    else
                    {
                        trackBar2.Value = 0;
                    }
                }
                if (i == 10)
                {
                    labelDeinterlace.Text = presKey;
                }
                if (i == 11)
                {
                    if (presKey == "rb5")
                    {
                        radioButton5.Checked = true;
                    }
                    if (presKey == "rb6")
                    {
                        radioButton6.Checked = true;
                    }
                }
                if (i == 12)
                {
                    textBoxCRF.Text = presKey;
                    // The slider position is read back as trackBarQual_Scroll maps it: a bitrate
                    // (rb6, index 11) is v*166.66, so 2500 sets 15; a CRF is 31 - v, so "18" sets
                    // 13. A typed value past either end sets that end.
                    double quality = double.Parse(presKey, System.Globalization.CultureInfo.InvariantCulture);
                    // radioButton6 was already set from index 11 earlier in this same loop, so the
                    // mapping follows the preset's rate mode and not the mode shown before
                    // loading.
                    int qual = radioButton6.Checked ? (int)Math.Round(quality / 166.66) : 31 - (int)quality;
                    trackBarQual.Value = Math.Min(trackBarQual.Maximum, Math.Max(trackBarQual.Minimum, qual));
                }
                if (i == 13)
                {
                    textBoxSpeed.Text = presKey;
                }
                if (i == 14)
                {
                    // The stored FPS slider value is parsed as a number and truncated, so "24"
                    // sets the slider to 24.
                    trackBarFPS.Value = (int)double.Parse(presKey);
                }
                if (i == 15)
                {
                    // Index 15 is applied before index 16. The FPS handler's side effects on the
                    // audio checkbox happen first, and the audio line then sets that checkbox's
                    // own state.
                    if (presKey == "FPS-On")
                    {
                        checkBoxFPS.Checked = true;
                    }
                    if (presKey == "FPS-Off")
                    {
                        checkBoxFPS.Checked = false;
                    }
                }
                if (i == 16)
                {
                    if (presKey == "Audio-On")
                    {
                        checkBoxPTSAudio.Checked = true;
                    }
                    if (presKey == "Audio-Off")
                    {
                        checkBoxPTSAudio.Checked = false;
                    }
                }
                if (i == 17)
                {
                    labelAACBitrate.Text = presKey;
                }
                if (i == 18)
                {
                    // Checking a container button also enables it and raises its CheckedChanged
                    // handler. For H.264, mp4 forces AAC, and the audio codec line that follows
                    // then sets the final value.
                    if (presKey == "mp4")
                    {
                        radioButton10.Checked = true;
                        radioButton10.Enabled = true;
                    }
                    if (presKey == "mov")
                    {
                        radioButton9.Checked = true;
                        radioButton9.Enabled = true;
                    }
                    if (presKey == "avi")
                    {
                        radioButtonAVI.Checked = true;
                        radioButtonAVI.Enabled = true;
                    }
                }
                if (i == 19)
                {
                    labelAcodec.Text = presKey;
                    // AAC locks the audio codec label, matching what radioButton10_CheckedChanged
                    // does for H.264 in MP4. Any other codec leaves the label editable.
                    if (presKey == "AAC")
                    {
                        labelAcodec.Enabled = false;
                    } else
                    {
                        labelAcodec.Enabled = true;
                    }
                }
                if(i == 20)
                {
                    checkBoxVert.Text = presKey;
                }
                if (i == 21)
                {
                    // Any value other than the exact word Vert-On leaves the vertical checkbox
                    // unchecked.
                    if (presKey == "Vert-On")
                    {
                        checkBoxVert.Checked = true;
                    } else
                    {
                        checkBoxVert.Checked = false;
                    }
                }
                i++;
            }
        }


        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {

        }

        private void button9_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter saves the preset, and the caret then moves to the start of the name box.
        /// </summary>
        private void textBoxPreset_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                writePreset();
                textBoxPreset.Select(0,0);
            }
        }

        /// <summary>
        /// The Enter key press itself is suppressed, so it never reaches the text box as a
        /// character. KeyUp does the actual save.
        /// </summary>
        private void textBoxPreset_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the preset selected in comboBox1 from profileDir. The preset named default is
        /// never deleted. Errors from the delete are ignored, and the list is still reset to its
        /// first item and rebuilt.
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {
            if (comboBox1.SelectedItem.ToString() == "default")
            {
                return;
            }
            try
            {
                System.IO.File.Delete(profileDir + "\\" + comboBox1.SelectedItem.ToString());

            }
            catch
            {
            }
            if (comboBox1.Items.Count != 0)
            {
                comboBox1.SelectedIndex = 0;
            }
            buildProfiles();
        }

        /// <summary>
        /// Double-clicking the blur panel resets both the blur slider and its text to 0.
        /// </summary>
        private void panel17_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            trackBar2.Value = 0;
            textBoxBlur.Text = "0";
        }

        /// <summary>
        /// Double-clicking the speed panel restores 23.98 in the text box and 24 on the FPS slider.
        /// </summary>
        private void panel6_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            textBoxSpeed.Text = "23.98";
            trackBarFPS.Value = 24;
        }

        /// <summary>
        /// For H.264, choosing the mov container unlocks the audio codec label again after mp4 had
        /// fixed it to AAC.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if(labelCodec.Text == "H.264")
            {
                labelAcodec.Enabled = true;
            }
        }

        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (labelCodec.Text == "H.264")
            {
                labelAcodec.Text = "AAC";
                labelAcodec.Enabled = false;
            }
        }

        private void contextMenuStripPresets_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Resets quality to values that agree with the mapping used when a preset is loaded. In
        /// bitrate mode, slider 15 matches 2500, because 2500 / 166.66 rounds to 15. In CRF mode,
        /// slider 16 matches 15, because 31 - 16 = 15.
        /// </summary>
        private void panel9_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (radioButton6.Checked == true)
            {
                trackBarQual.Value = 15;
                textBoxCRF.Text = "2500";
            }
            else
            {
                trackBarQual.Value = 16;
                textBoxCRF.Text = "15";
            }
        }

        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "PNG";
            setOptions();
        }
        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "DPX";
            setOptions();
        }
        private void toolStripMenuItem45_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "TIFF";
            setOptions();
        }
        /// <summary>
        /// Each Apollo item sets labelProfile as well as the codec, and doApollo picks its video
        /// codec from that profile. The ProRes STD and Proxy items also enable burn-in; Unwrap
        /// leaves checkBoxBurn as it was.
        /// </summary>
        private void toolStripMenuItem76_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "Apollo";
            labelProfile.Text = "Unwrap";
            setOptions();
        }
        /// <summary>
        /// The two OP Atom items differ in the XDCAM flag, 0 or 1, which is set before setOptions
        /// is called.
        /// </summary>
        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "OP Atom DNxHD";
            XDCAM = 0;
            setOptions();
        }

        private void toolStripMenuItem50_Click(object sender, EventArgs e)
        {

            labelCodec.Text = "OP1a in";
            setOptions();
        }

        private void toolStripMenuItem51_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "OP Atom XDCAM";
            XDCAM= 1;
            setOptions();
        }

        private void label41_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem77_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "Apollo";
            labelProfile.Text = "ProRes STD";
            checkBoxBurn.Enabled = true;
            setOptions();
        }

        private void toolStripMenuItem78_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "Apollo";
            labelProfile.Text = "Proxy";
            checkBoxBurn.Enabled = true;
            setOptions();
        }
        /// <summary>
        /// Splits the source into five QuickTime files by running ffmpeg five times. Run n maps
        /// audio stream n and video stream n (n from 0 to 4) to the suffixes _A, _B, _C, _D and
        /// _QSLS. Each command is put in argz before its doProcess call, and -y overwrites existing
        /// outputs.
        /// </summary>
        private void doApollo()
        {
            filterString = "";
            exeFile = "ffmpeg.exe";
            // Unwrap keeps the default copy, so video streams are rewrapped without re-encoding.
            // ProRes STD uses ProRes profile 2 and Proxy uses profile 0, both as 10-bit 4:2:2.
            string profile = "copy ";
            if(labelProfile.Text == "ProRes STD")
            {
                profile = "prores -profile:v 2 -pix_fmt yuv422p10le ";
            }
            if(labelProfile.Text == "Proxy")
            {
                profile = "prores -profile:v 0 -pix_fmt yuv422p10le ";
            }
            // The burn-in draws a running timecode that starts from MainQ's hours, minutes,
            // seconds and frames. The text is centred horizontally and sits two line heights above
            // the bottom edge. The colons are escaped with a backslash so the filter parser does
            // not read them as option separators.
            if(checkBoxBurn.Checked)
            {
                string semi = ":";
                // ffmpeg's drawtext reads a semicolon before the frame field as drop-frame
                // timecode, so it is used only when MainQ reports 30 or 29.97.
                if((Application.OpenForms["MainQ"] as MainQ).fps == "30" || (Application.OpenForms["MainQ"] as MainQ).fps == "29.97")
                {
                    semi = ";";
                }
                filterString = " -vf \"drawtext=fontfile='" + dispFont + "':timecode='" + (Application.OpenForms["MainQ"] as MainQ).hours + @"\:" + (Application.OpenForms["MainQ"] as MainQ).minutes + @"\:" + (Application.OpenForms["MainQ"] as MainQ).seconds + @"\" + semi + (Application.OpenForms["MainQ"] as MainQ).frames + "':rate=" + (Application.OpenForms["MainQ"] as MainQ).fps + ":x=(w-tw)/2:y=h-(2*lh):fontcolor=white:fontsize=" + fontSize + "\" ";
            }
            
            // timecode, metaData and filterString are inserted straight after the input file, so
            // each one must start with a space or be empty. For example, stream index 2 becomes
            // -map 0:a:2 -map 0:v:2 and writes shortFileName_C.mov.
            argz = "-threads " + threads + " -i \"" + cvOrigFile +"\""+timecode+metaData+filterString + " -c:v " + profile + " -c:a copy -map 0:a:0 -map 0:v:0 -y \"" + renderDir + @"\" + shortFileName + "_A.mov\"";
            doProcess();
            argz = "-threads " + threads + " -i \"" + cvOrigFile + "\"" + timecode + metaData +filterString+ " -c:v " + profile + " -c:a copy -map 0:a:1 -map 0:v:1 -y \"" + renderDir + @"\" + shortFileName + "_B.mov\"";
            doProcess();
            argz = "-threads " + threads + " -i \"" + cvOrigFile + "\"" + timecode + metaData + filterString + " -c:v " + profile + " -c:a copy -map 0:a:2 -map 0:v:2 -y \"" + renderDir + @"\" + shortFileName + "_C.mov\"";
            doProcess();
            argz = "-threads " + threads + " -i \"" + cvOrigFile + "\"" + timecode + metaData + filterString + " -c:v " + profile + " -c:a copy -map 0:a:3 -map 0:v:3 -y \"" + renderDir + @"\" + shortFileName + "_D.mov\"";
            doProcess();
            argz = "-threads " + threads + " -i \"" + cvOrigFile + "\"" + timecode + metaData + filterString + " -c:v " + profile + " -c:a copy -map 0:a:4 -map 0:v:4 -y \"" + renderDir + @"\" + shortFileName + "_QSLS.mov\"";
            doProcess();
        }

        /// <summary>
        /// These three items choose MP4 HQ first and only then set scale, size and bitrate profile,
        /// so their values are set after setOptions has run. The pairs are 3840x2160 at 50M,
        /// 1920x1080 at 10M and 1280x720 at 6M.
        /// </summary>
        private void toolStripMenuItem69_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "MP4 HQ";
            setOptions();
            labelScale.Text = "3840x2160";
            textBoxWidth.Text = "3840";
            textBoxHeight.Text = "2160";
            labelProfile.Text = "50M";
        }

        private void toolStripMenuItem71_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "MP4 HQ";
            setOptions();
            labelScale.Text = "1920x1080";
            textBoxWidth.Text = "1920";
            textBoxHeight.Text = "1080";
            labelProfile.Text = "10M";
        }

        private void hD1280x720ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "MP4 HQ";
            setOptions();
            labelScale.Text = "1280x720";
            textBoxWidth.Text = "1280";
            textBoxHeight.Text = "720";
            labelProfile.Text = "6M";
        }


        /// <summary>
        /// Builds a Blu-ray or AVCHD structure in two runs. First ffmpeg drops the video (-vn) and
        /// encodes the audio with acodec to shortFileName.aac. Then tsMuxeR muxes that audio with
        /// shortFileName.m2ts from renderDir, following a bluray.meta script. This method does not
        /// write the .m2ts file itself.
        /// </summary>
        private void doBluRay()
        {
            argz = "-threads " + threads + " -i \"" + cvOrigFile + "\" -vn " + acodec + " -y \"" + renderDir + "\\" + shortFileName + ".aac\"";
            exeFile = "ffmpeg.exe";
            doProcess();
            string CLIP1 = renderDir + "\\" + shortFileName + ".m2ts";
            string CLIPa = renderDir + "\\" + shortFileName + ".aac";
            string param = "--blu-ray";
            if (labelCodec.Text == "AVCHD Disc")
            {
                param = "--avchd";
            }
            // The frame rate comes from MainQ's frameRate unless the BDStandard setting is between
            // 1 and 5. Those values fix it at 23.976, 25, 30, 50 or 59.9401. Any other value, such
            // as 0, keeps the source rate.
            string FPS = ", fps=" + ((Application.OpenForms["MainQ"] as MainQ).frameRate) + ",";
            string MBS = " --vbr ";
            // The cbrOn setting switches the mux from variable bitrate to constant bitrate at
            // 40000.
            if (V6.Properties.Settings.Default.cbrOn == 1)
            {
                MBS = " -cbr --bitrate=40000.000 ";
            }
            if (V6.Properties.Settings.Default.BDStandard == 1)
            {
                FPS = ", fps=23.976,";
            }
            if (V6.Properties.Settings.Default.BDStandard == 2)
            {
                FPS = ", fps=25,";
            }
            if (V6.Properties.Settings.Default.BDStandard == 3)
            {
                FPS = ", fps=30,";
            }
            if (V6.Properties.Settings.Default.BDStandard == 4)
            {
                FPS = ", fps=50,";
            }
            if (V6.Properties.Settings.Default.BDStandard == 5)
            {
                FPS = ", fps=59.9401,";
            }
            // The script has three lines: the mux options with the disc type, the AVC video track
            // with its frame rate, and the AAC track. A failure while writing it is ignored, and
            // tsMuxeR still runs with whatever bluray.meta is in renderDir.
            try
            {
                TextWriter muxer = new StreamWriter(renderDir + "\\bluray.meta");
                string parameters = "MUXOPT --no-pcr-on-video-pid --new-audio-pes " + param +MBS+" --vbv-len=500"+" \n" +
                      "V_MPEG4/ISO/AVC, \"" + CLIP1 + "\""+ FPS + " insertSEI, contSPS, track=256 \n" +
                      "A_AAC, \"" + CLIPa + "\"\n";

                muxer.WriteLine(parameters);
                muxer.Close();
            }
            catch
            {

            }
			// tsMuxeR is given the script path and the output target renderDir\shortFileName, each
			// in quotes.
			argz = "\"" + renderDir + "\\bluray.meta\" \"" + renderDir + "\\" + shortFileName + "\"";
            exeFile = "tsMuxeR.exe";
            doProcess();
        }
		 /// <summary>
		 /// Clicking the threads label shows an edit box over it. Enter applies the typed value and
		 /// Escape discards it.
		 /// </summary>
		 private void labelThreads_Click(object sender, EventArgs e)
        {
            textBoxThreads.Visible = true;
            textBoxThreads.Focus();
        }

        /// <summary>
        /// Rejects every typed character that is not a digit, so only numbers reach the thread
        /// count.
        /// </summary>
        private void textBoxThreads_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"\d+"))
            {
                e.Handled = true;
            }
        }

        private void textBoxThreads_KeyUp(object sender, KeyEventArgs e)
        {
            Keys presskey = e.KeyCode;
            if (presskey == Keys.Return)
            {
                // Empty input keeps the previous label value. The label is always parsed, so
                // threads and the threads setting get either the new value or the old one.
                if (textBoxThreads.Text != "")
                {
                    labelThreads.Text = textBoxThreads.Text;
                }//can't be blank.
                textBoxThreads.Visible = false;
                threads = int.Parse(labelThreads.Text);
                Properties.Settings.Default.threads = threads ;
            }
            if (presskey == Keys.Escape)
            {
                textBoxThreads.Visible = false;
            }
        }
        private void labelThreads_MouseEnter(object sender, EventArgs e)
        {
            labelThreads.ForeColor = Color.OrangeRed;
        }

        private void labelThreads_MouseLeave(object sender, EventArgs e)
        {
            labelThreads.ForeColor = Color.DarkGray;
        }
        /// <summary>
        /// Unchecking the monitor clears the CPU and memory readouts to zero. Checking it again
        /// changes nothing here.
        /// </summary>
        private void checkBoxMonitor_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMonitor.Checked ==false)
            {
                //wipe performance data
                labelCPUAll.Text = "0.00";
                labelCPU0.Text = "0.00";
                labelCPU1.Text = "0.00";
                labelCPU2.Text = "0.00";
                labelCPU3.Text = "0.00";
                labelMemTot.Text = "0";
            }
        }

        /// <summary>
        /// Standard form disposal: components is released only on an explicit dispose, and the base
        /// Form then releases the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
