using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace SerialCom
{
    public partial class Converter_Form : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Converter_Form));
            this.Btn_Connect = new System.Windows.Forms.Button();
            this.Btn_EditEDID = new System.Windows.Forms.Button();
            this.Btn_FWUpdate = new System.Windows.Forms.Button();
            this.Panel_EditEDID = new System.Windows.Forms.Panel();
            this.LB_CurrentEDID = new System.Windows.Forms.Label();
            this.Btn_Refresh = new System.Windows.Forms.Button();
            this.Btn_Apply = new System.Windows.Forms.Button();
            this.Btn_EDID5 = new System.Windows.Forms.Button();
            this.Btn_EDID4 = new System.Windows.Forms.Button();
            this.Btn_EDID3 = new System.Windows.Forms.Button();
            this.Btn_EDID2 = new System.Windows.Forms.Button();
            this.Btn_EDID1 = new System.Windows.Forms.Button();
            this.Btn_ReadEDID = new System.Windows.Forms.Button();
            this.textBox_EDIDHEX = new System.Windows.Forms.TextBox();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.Btn_WriteEDID = new System.Windows.Forms.Button();
            this.TB_LoadEDID = new System.Windows.Forms.TextBox();
            this.Btn_LoadEDID = new System.Windows.Forms.Button();
            this.Panel_FWUpdate = new System.Windows.Forms.Panel();
            this.TB_SWVersion = new System.Windows.Forms.TextBox();
            this.TB_FWVersion = new System.Windows.Forms.TextBox();
            this.LB_SWVerion = new System.Windows.Forms.Label();
            this.LB_FWVerion = new System.Windows.Forms.Label();
            this.Btn_Update = new System.Windows.Forms.Button();
            this.Btn_CreateEDID = new System.Windows.Forms.Button();
            this.Panel_CreateEDID = new System.Windows.Forms.Panel();
            this.Btn_Confirm = new System.Windows.Forms.Button();
            this.Btn_ClearAll = new System.Windows.Forms.Button();
            this.TB_Features = new System.Windows.Forms.TextBox();
            this.GB_Speaker = new System.Windows.Forms.GroupBox();
            this.Btn_Speaker_Add = new System.Windows.Forms.Button();
            this.CB_Speaker_FLCFRC = new System.Windows.Forms.CheckBox();
            this.CB_Speaker_RLRR = new System.Windows.Forms.CheckBox();
            this.CB_Speaker_LFE = new System.Windows.Forms.CheckBox();
            this.CB_Speaker_RLCRRC = new System.Windows.Forms.CheckBox();
            this.CB_Speaker_RC = new System.Windows.Forms.CheckBox();
            this.CB_Speaker_FC = new System.Windows.Forms.CheckBox();
            this.CB_Speaker_FLFR = new System.Windows.Forms.CheckBox();
            this.GB_3DSupport = new System.Windows.Forms.GroupBox();
            this.Btn_3D_Add_Format = new System.Windows.Forms.Button();
            this.Btn_3D_Add_Res = new System.Windows.Forms.Button();
            this.CB_3D_Format = new System.Windows.Forms.ComboBox();
            this.CB_3D_30bit = new System.Windows.Forms.CheckBox();
            this.CB_3D_Res = new System.Windows.Forms.ComboBox();
            this.LB_3D_Format = new System.Windows.Forms.Label();
            this.CB_3D_36bit = new System.Windows.Forms.CheckBox();
            this.LB_3D_Res = new System.Windows.Forms.Label();
            this.CB_3D_48bit = new System.Windows.Forms.CheckBox();
            this.CB_3D_Dual = new System.Windows.Forms.CheckBox();
            this.CB_3D_Y444 = new System.Windows.Forms.CheckBox();
            this.CB_3D_AI = new System.Windows.Forms.CheckBox();
            this.CB_3D_Activate = new System.Windows.Forms.CheckBox();
            this.GB_Aduio = new System.Windows.Forms.GroupBox();
            this.TB_Audio_MBR = new System.Windows.Forms.TextBox();
            this.LB_Audio_MBR = new System.Windows.Forms.Label();
            this.CB_Audio_192k = new System.Windows.Forms.CheckBox();
            this.CB_Audio_176k = new System.Windows.Forms.CheckBox();
            this.CB_Audio_96k = new System.Windows.Forms.CheckBox();
            this.CB_Audio_88k = new System.Windows.Forms.CheckBox();
            this.CB_Audio_48k = new System.Windows.Forms.CheckBox();
            this.CB_Audio_44k = new System.Windows.Forms.CheckBox();
            this.CB_Audio_32k = new System.Windows.Forms.CheckBox();
            this.Btn_Audio_Add = new System.Windows.Forms.Button();
            this.CB_Aduio_16 = new System.Windows.Forms.CheckBox();
            this.CB_Aduio_20 = new System.Windows.Forms.CheckBox();
            this.CB_Aduio_24 = new System.Windows.Forms.CheckBox();
            this.LB_Audio_CH = new System.Windows.Forms.Label();
            this.CB_Audio_CH = new System.Windows.Forms.ComboBox();
            this.CB_Audio_Type = new System.Windows.Forms.ComboBox();
            this.LB_Audio_Type = new System.Windows.Forms.Label();
            this.GB_Monitor = new System.Windows.Forms.GroupBox();
            this.LB_13Char = new System.Windows.Forms.Label();
            this.TB_Name = new System.Windows.Forms.TextBox();
            this.GB_HDTV = new System.Windows.Forms.GroupBox();
            this.RB_HDTV_169 = new System.Windows.Forms.RadioButton();
            this.RB_HDTV_43 = new System.Windows.Forms.RadioButton();
            this.Btn_HDTV_Add = new System.Windows.Forms.Button();
            this.CB_HDTV_Freq = new System.Windows.Forms.ComboBox();
            this.CB_HDTV_Res = new System.Windows.Forms.ComboBox();
            this.LB_HDTV_Freq = new System.Windows.Forms.Label();
            this.LB_HDTV_Res = new System.Windows.Forms.Label();
            this.GB_VESA = new System.Windows.Forms.GroupBox();
            this.Btn_VESA_Add = new System.Windows.Forms.Button();
            this.CB_VESA_Freq = new System.Windows.Forms.ComboBox();
            this.CB_VESA_Res = new System.Windows.Forms.ComboBox();
            this.LB_VESA_Freq = new System.Windows.Forms.Label();
            this.LB_VESA_Res = new System.Windows.Forms.Label();
            this.LB_Message = new System.Windows.Forms.Label();
            this.timer_Message = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog_EDID = new System.Windows.Forms.OpenFileDialog();
            this.Panel_Advance = new System.Windows.Forms.Panel();
            this.Btn_LoadFile = new System.Windows.Forms.Button();
            this.Btn_Advance = new System.Windows.Forms.Button();
            this.Panel_LoadFile = new System.Windows.Forms.Panel();
            this.Panel_EditEDID.SuspendLayout();
            this.Panel_FWUpdate.SuspendLayout();
            this.Panel_CreateEDID.SuspendLayout();
            this.GB_Speaker.SuspendLayout();
            this.GB_3DSupport.SuspendLayout();
            this.GB_Aduio.SuspendLayout();
            this.GB_Monitor.SuspendLayout();
            this.GB_HDTV.SuspendLayout();
            this.GB_VESA.SuspendLayout();
            this.Panel_Advance.SuspendLayout();
            this.Panel_LoadFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Connect
            // 
            this.Btn_Connect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Connect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Connect.FlatAppearance.BorderSize = 0;
            this.Btn_Connect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Connect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Connect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Connect.Image = global::SerialCom.Properties.Resources.DISCONNECTED;
            this.Btn_Connect.Location = new System.Drawing.Point(636, 15);
            this.Btn_Connect.Name = "Btn_Connect";
            this.Btn_Connect.Size = new System.Drawing.Size(85, 16);
            this.Btn_Connect.TabIndex = 0;
            this.Btn_Connect.UseVisualStyleBackColor = true;
            this.Btn_Connect.Click += new System.EventHandler(this.Btn_Connect_Click);
            // 
            // Btn_EditEDID
            // 
            this.Btn_EditEDID.BackColor = System.Drawing.Color.Transparent;
            this.Btn_EditEDID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_EditEDID.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EditEDID.FlatAppearance.BorderSize = 0;
            this.Btn_EditEDID.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EditEDID.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EditEDID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_EditEDID.Image = global::SerialCom.Properties.Resources.EDID_p;
            this.Btn_EditEDID.Location = new System.Drawing.Point(388, 78);
            this.Btn_EditEDID.Name = "Btn_EditEDID";
            this.Btn_EditEDID.Size = new System.Drawing.Size(105, 23);
            this.Btn_EditEDID.TabIndex = 1;
            this.Btn_EditEDID.UseVisualStyleBackColor = false;
            this.Btn_EditEDID.Click += new System.EventHandler(this.Btn_Group_Click);
            // 
            // Btn_FWUpdate
            // 
            this.Btn_FWUpdate.BackColor = System.Drawing.Color.Transparent;
            this.Btn_FWUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_FWUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_FWUpdate.FlatAppearance.BorderSize = 0;
            this.Btn_FWUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_FWUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_FWUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_FWUpdate.Image = global::SerialCom.Properties.Resources.System;
            this.Btn_FWUpdate.Location = new System.Drawing.Point(598, 78);
            this.Btn_FWUpdate.Name = "Btn_FWUpdate";
            this.Btn_FWUpdate.Size = new System.Drawing.Size(105, 23);
            this.Btn_FWUpdate.TabIndex = 2;
            this.Btn_FWUpdate.UseVisualStyleBackColor = false;
            this.Btn_FWUpdate.Click += new System.EventHandler(this.Btn_Group_Click);
            // 
            // Panel_EditEDID
            // 
            this.Panel_EditEDID.BackColor = System.Drawing.Color.Transparent;
            this.Panel_EditEDID.Controls.Add(this.LB_CurrentEDID);
            this.Panel_EditEDID.Controls.Add(this.Btn_Refresh);
            this.Panel_EditEDID.Controls.Add(this.Btn_Apply);
            this.Panel_EditEDID.Controls.Add(this.Btn_EDID5);
            this.Panel_EditEDID.Controls.Add(this.Btn_EDID4);
            this.Panel_EditEDID.Controls.Add(this.Btn_EDID3);
            this.Panel_EditEDID.Controls.Add(this.Btn_EDID2);
            this.Panel_EditEDID.Controls.Add(this.Btn_EDID1);
            this.Panel_EditEDID.Location = new System.Drawing.Point(51, 179);
            this.Panel_EditEDID.Name = "Panel_EditEDID";
            this.Panel_EditEDID.Size = new System.Drawing.Size(646, 362);
            this.Panel_EditEDID.TabIndex = 3;
            // 
            // LB_CurrentEDID
            // 
            this.LB_CurrentEDID.AutoSize = true;
            this.LB_CurrentEDID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_CurrentEDID.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LB_CurrentEDID.Location = new System.Drawing.Point(6, 12);
            this.LB_CurrentEDID.Name = "LB_CurrentEDID";
            this.LB_CurrentEDID.Size = new System.Drawing.Size(100, 19);
            this.LB_CurrentEDID.TabIndex = 10;
            this.LB_CurrentEDID.Text = "Existing EDID:";
            // 
            // Btn_Refresh
            // 
            this.Btn_Refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Refresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Refresh.FlatAppearance.BorderSize = 0;
            this.Btn_Refresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Refresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Refresh.Image = global::SerialCom.Properties.Resources.Refresh;
            this.Btn_Refresh.Location = new System.Drawing.Point(176, 13);
            this.Btn_Refresh.Name = "Btn_Refresh";
            this.Btn_Refresh.Size = new System.Drawing.Size(17, 17);
            this.Btn_Refresh.TabIndex = 9;
            this.Btn_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Refresh.Click += new System.EventHandler(this.Btn_EditEDID_Click);
            // 
            // Btn_Apply
            // 
            this.Btn_Apply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Apply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Apply.FlatAppearance.BorderSize = 0;
            this.Btn_Apply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Apply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Apply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Apply.Image = global::SerialCom.Properties.Resources.Apply;
            this.Btn_Apply.Location = new System.Drawing.Point(513, 309);
            this.Btn_Apply.Name = "Btn_Apply";
            this.Btn_Apply.Size = new System.Drawing.Size(61, 28);
            this.Btn_Apply.TabIndex = 8;
            this.Btn_Apply.UseVisualStyleBackColor = true;
            this.Btn_Apply.Click += new System.EventHandler(this.Btn_EditEDID_Click);
            // 
            // Btn_EDID5
            // 
            this.Btn_EDID5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_EDID5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID5.FlatAppearance.BorderSize = 0;
            this.Btn_EDID5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_EDID5.Image = global::SerialCom.Properties.Resources._1024x768_60Hz;
            this.Btn_EDID5.Location = new System.Drawing.Point(239, 38);
            this.Btn_EDID5.Name = "Btn_EDID5";
            this.Btn_EDID5.Size = new System.Drawing.Size(161, 61);
            this.Btn_EDID5.TabIndex = 7;
            this.Btn_EDID5.UseVisualStyleBackColor = true;
            this.Btn_EDID5.Click += new System.EventHandler(this.Btn_EditEDID_Click);
            // 
            // Btn_EDID4
            // 
            this.Btn_EDID4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_EDID4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID4.FlatAppearance.BorderSize = 0;
            this.Btn_EDID4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_EDID4.Image = global::SerialCom.Properties.Resources._1280x800_60Hz;
            this.Btn_EDID4.Location = new System.Drawing.Point(239, 98);
            this.Btn_EDID4.Name = "Btn_EDID4";
            this.Btn_EDID4.Size = new System.Drawing.Size(161, 61);
            this.Btn_EDID4.TabIndex = 6;
            this.Btn_EDID4.UseVisualStyleBackColor = true;
            this.Btn_EDID4.Click += new System.EventHandler(this.Btn_EditEDID_Click);
            // 
            // Btn_EDID3
            // 
            this.Btn_EDID3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_EDID3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID3.FlatAppearance.BorderSize = 0;
            this.Btn_EDID3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_EDID3.Image = global::SerialCom.Properties.Resources._1920x1200_60Hz;
            this.Btn_EDID3.Location = new System.Drawing.Point(239, 158);
            this.Btn_EDID3.Name = "Btn_EDID3";
            this.Btn_EDID3.Size = new System.Drawing.Size(161, 61);
            this.Btn_EDID3.TabIndex = 5;
            this.Btn_EDID3.UseVisualStyleBackColor = true;
            this.Btn_EDID3.Click += new System.EventHandler(this.Btn_EditEDID_Click);
            // 
            // Btn_EDID2
            // 
            this.Btn_EDID2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_EDID2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID2.FlatAppearance.BorderSize = 0;
            this.Btn_EDID2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_EDID2.Image = global::SerialCom.Properties.Resources._1920x1080_60Hz;
            this.Btn_EDID2.Location = new System.Drawing.Point(239, 218);
            this.Btn_EDID2.Name = "Btn_EDID2";
            this.Btn_EDID2.Size = new System.Drawing.Size(161, 61);
            this.Btn_EDID2.TabIndex = 4;
            this.Btn_EDID2.UseVisualStyleBackColor = true;
            this.Btn_EDID2.Click += new System.EventHandler(this.Btn_EditEDID_Click);
            // 
            // Btn_EDID1
            // 
            this.Btn_EDID1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_EDID1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID1.FlatAppearance.BorderSize = 0;
            this.Btn_EDID1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EDID1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_EDID1.Image = global::SerialCom.Properties.Resources._3840x2160_60Hz;
            this.Btn_EDID1.Location = new System.Drawing.Point(239, 278);
            this.Btn_EDID1.Name = "Btn_EDID1";
            this.Btn_EDID1.Size = new System.Drawing.Size(161, 61);
            this.Btn_EDID1.TabIndex = 3;
            this.Btn_EDID1.UseVisualStyleBackColor = true;
            this.Btn_EDID1.Click += new System.EventHandler(this.Btn_EditEDID_Click);
            // 
            // Btn_ReadEDID
            // 
            this.Btn_ReadEDID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_ReadEDID.Location = new System.Drawing.Point(97, 15);
            this.Btn_ReadEDID.Name = "Btn_ReadEDID";
            this.Btn_ReadEDID.Size = new System.Drawing.Size(157, 23);
            this.Btn_ReadEDID.TabIndex = 29;
            this.Btn_ReadEDID.Text = "Read EDID from Display";
            this.Btn_ReadEDID.UseVisualStyleBackColor = true;
            this.Btn_ReadEDID.Click += new System.EventHandler(this.Btn_ReadEDID_Click);
            // 
            // textBox_EDIDHEX
            // 
            this.textBox_EDIDHEX.BackColor = System.Drawing.Color.White;
            this.textBox_EDIDHEX.Location = new System.Drawing.Point(324, 84);
            this.textBox_EDIDHEX.Multiline = true;
            this.textBox_EDIDHEX.Name = "textBox_EDIDHEX";
            this.textBox_EDIDHEX.ReadOnly = true;
            this.textBox_EDIDHEX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_EDIDHEX.Size = new System.Drawing.Size(290, 240);
            this.textBox_EDIDHEX.TabIndex = 28;
            // 
            // textBox_Description
            // 
            this.textBox_Description.BackColor = System.Drawing.Color.White;
            this.textBox_Description.Location = new System.Drawing.Point(28, 84);
            this.textBox_Description.Multiline = true;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.ReadOnly = true;
            this.textBox_Description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Description.Size = new System.Drawing.Size(290, 240);
            this.textBox_Description.TabIndex = 27;
            // 
            // Btn_WriteEDID
            // 
            this.Btn_WriteEDID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_WriteEDID.Location = new System.Drawing.Point(334, 15);
            this.Btn_WriteEDID.Name = "Btn_WriteEDID";
            this.Btn_WriteEDID.Size = new System.Drawing.Size(157, 23);
            this.Btn_WriteEDID.TabIndex = 25;
            this.Btn_WriteEDID.Text = "Write EDID into Device";
            this.Btn_WriteEDID.UseVisualStyleBackColor = true;
            this.Btn_WriteEDID.Click += new System.EventHandler(this.Btn_WriteEDID_Click);
            // 
            // TB_LoadEDID
            // 
            this.TB_LoadEDID.BackColor = System.Drawing.Color.White;
            this.TB_LoadEDID.Location = new System.Drawing.Point(28, 55);
            this.TB_LoadEDID.MaxLength = 1000;
            this.TB_LoadEDID.Name = "TB_LoadEDID";
            this.TB_LoadEDID.ReadOnly = true;
            this.TB_LoadEDID.Size = new System.Drawing.Size(463, 22);
            this.TB_LoadEDID.TabIndex = 24;
            // 
            // Btn_LoadEDID
            // 
            this.Btn_LoadEDID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_LoadEDID.Location = new System.Drawing.Point(497, 54);
            this.Btn_LoadEDID.Name = "Btn_LoadEDID";
            this.Btn_LoadEDID.Size = new System.Drawing.Size(117, 23);
            this.Btn_LoadEDID.TabIndex = 8;
            this.Btn_LoadEDID.Text = "Load EDID File";
            this.Btn_LoadEDID.UseVisualStyleBackColor = true;
            this.Btn_LoadEDID.Click += new System.EventHandler(this.Btn_LoadEDID_Click);
            // 
            // Panel_FWUpdate
            // 
            this.Panel_FWUpdate.BackColor = System.Drawing.Color.Transparent;
            this.Panel_FWUpdate.Controls.Add(this.TB_SWVersion);
            this.Panel_FWUpdate.Controls.Add(this.TB_FWVersion);
            this.Panel_FWUpdate.Controls.Add(this.LB_SWVerion);
            this.Panel_FWUpdate.Controls.Add(this.LB_FWVerion);
            this.Panel_FWUpdate.Controls.Add(this.Btn_Update);
            this.Panel_FWUpdate.Location = new System.Drawing.Point(9, 272);
            this.Panel_FWUpdate.Name = "Panel_FWUpdate";
            this.Panel_FWUpdate.Size = new System.Drawing.Size(646, 362);
            this.Panel_FWUpdate.TabIndex = 4;
            // 
            // TB_SWVersion
            // 
            this.TB_SWVersion.BackColor = System.Drawing.Color.White;
            this.TB_SWVersion.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_SWVersion.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TB_SWVersion.Location = new System.Drawing.Point(246, 156);
            this.TB_SWVersion.Name = "TB_SWVersion";
            this.TB_SWVersion.ReadOnly = true;
            this.TB_SWVersion.Size = new System.Drawing.Size(143, 27);
            this.TB_SWVersion.TabIndex = 4;
            this.TB_SWVersion.Text = "1.0.2";
            // 
            // TB_FWVersion
            // 
            this.TB_FWVersion.BackColor = System.Drawing.Color.White;
            this.TB_FWVersion.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_FWVersion.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TB_FWVersion.Location = new System.Drawing.Point(246, 108);
            this.TB_FWVersion.Name = "TB_FWVersion";
            this.TB_FWVersion.ReadOnly = true;
            this.TB_FWVersion.Size = new System.Drawing.Size(143, 27);
            this.TB_FWVersion.TabIndex = 3;
            // 
            // LB_SWVerion
            // 
            this.LB_SWVerion.AutoSize = true;
            this.LB_SWVerion.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_SWVerion.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LB_SWVerion.Location = new System.Drawing.Point(116, 157);
            this.LB_SWVerion.Name = "LB_SWVerion";
            this.LB_SWVerion.Size = new System.Drawing.Size(121, 19);
            this.LB_SWVerion.TabIndex = 2;
            this.LB_SWVerion.Text = "Software version:";
            // 
            // LB_FWVerion
            // 
            this.LB_FWVerion.AutoSize = true;
            this.LB_FWVerion.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_FWVerion.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LB_FWVerion.Location = new System.Drawing.Point(116, 109);
            this.LB_FWVerion.Name = "LB_FWVerion";
            this.LB_FWVerion.Size = new System.Drawing.Size(124, 19);
            this.LB_FWVerion.TabIndex = 1;
            this.LB_FWVerion.Text = "Firmware version:";
            // 
            // Btn_Update
            // 
            this.Btn_Update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Update.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Update.FlatAppearance.BorderSize = 0;
            this.Btn_Update.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Update.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Update.Image = global::SerialCom.Properties.Resources.Firmware_Update;
            this.Btn_Update.Location = new System.Drawing.Point(405, 233);
            this.Btn_Update.Name = "Btn_Update";
            this.Btn_Update.Size = new System.Drawing.Size(121, 36);
            this.Btn_Update.TabIndex = 0;
            this.Btn_Update.UseVisualStyleBackColor = true;
            this.Btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
            // 
            // Btn_CreateEDID
            // 
            this.Btn_CreateEDID.BackColor = System.Drawing.Color.Transparent;
            this.Btn_CreateEDID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_CreateEDID.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_CreateEDID.FlatAppearance.BorderSize = 0;
            this.Btn_CreateEDID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_CreateEDID.Image = global::SerialCom.Properties.Resources.Create_EDID;
            this.Btn_CreateEDID.Location = new System.Drawing.Point(113, 200);
            this.Btn_CreateEDID.Name = "Btn_CreateEDID";
            this.Btn_CreateEDID.Size = new System.Drawing.Size(391, 102);
            this.Btn_CreateEDID.TabIndex = 5;
            this.Btn_CreateEDID.UseVisualStyleBackColor = false;
            this.Btn_CreateEDID.Click += new System.EventHandler(this.Btn_Group_Click);
            // 
            // Panel_CreateEDID
            // 
            this.Panel_CreateEDID.BackColor = System.Drawing.Color.Transparent;
            this.Panel_CreateEDID.Controls.Add(this.Btn_Confirm);
            this.Panel_CreateEDID.Controls.Add(this.Btn_ClearAll);
            this.Panel_CreateEDID.Controls.Add(this.TB_Features);
            this.Panel_CreateEDID.Controls.Add(this.GB_Speaker);
            this.Panel_CreateEDID.Controls.Add(this.GB_3DSupport);
            this.Panel_CreateEDID.Controls.Add(this.GB_Aduio);
            this.Panel_CreateEDID.Controls.Add(this.GB_Monitor);
            this.Panel_CreateEDID.Controls.Add(this.GB_HDTV);
            this.Panel_CreateEDID.Controls.Add(this.GB_VESA);
            this.Panel_CreateEDID.Location = new System.Drawing.Point(804, 183);
            this.Panel_CreateEDID.Name = "Panel_CreateEDID";
            this.Panel_CreateEDID.Size = new System.Drawing.Size(651, 367);
            this.Panel_CreateEDID.TabIndex = 6;
            this.Panel_CreateEDID.Visible = false;
            // 
            // Btn_Confirm
            // 
            this.Btn_Confirm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Btn_Confirm.Location = new System.Drawing.Point(562, 299);
            this.Btn_Confirm.Name = "Btn_Confirm";
            this.Btn_Confirm.Size = new System.Drawing.Size(76, 55);
            this.Btn_Confirm.TabIndex = 14;
            this.Btn_Confirm.Text = "Confirm";
            this.Btn_Confirm.UseVisualStyleBackColor = true;
            this.Btn_Confirm.Click += new System.EventHandler(this.Btn_CreateEDID_Click);
            // 
            // Btn_ClearAll
            // 
            this.Btn_ClearAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Btn_ClearAll.Location = new System.Drawing.Point(562, 234);
            this.Btn_ClearAll.Name = "Btn_ClearAll";
            this.Btn_ClearAll.Size = new System.Drawing.Size(76, 55);
            this.Btn_ClearAll.TabIndex = 8;
            this.Btn_ClearAll.Text = "Clear All";
            this.Btn_ClearAll.UseVisualStyleBackColor = true;
            this.Btn_ClearAll.Click += new System.EventHandler(this.Btn_CreateEDID_Click);
            // 
            // TB_Features
            // 
            this.TB_Features.BackColor = System.Drawing.Color.White;
            this.TB_Features.Location = new System.Drawing.Point(288, 234);
            this.TB_Features.Multiline = true;
            this.TB_Features.Name = "TB_Features";
            this.TB_Features.ReadOnly = true;
            this.TB_Features.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_Features.Size = new System.Drawing.Size(262, 120);
            this.TB_Features.TabIndex = 2;
            // 
            // GB_Speaker
            // 
            this.GB_Speaker.Controls.Add(this.Btn_Speaker_Add);
            this.GB_Speaker.Controls.Add(this.CB_Speaker_FLCFRC);
            this.GB_Speaker.Controls.Add(this.CB_Speaker_RLRR);
            this.GB_Speaker.Controls.Add(this.CB_Speaker_LFE);
            this.GB_Speaker.Controls.Add(this.CB_Speaker_RLCRRC);
            this.GB_Speaker.Controls.Add(this.CB_Speaker_RC);
            this.GB_Speaker.Controls.Add(this.CB_Speaker_FC);
            this.GB_Speaker.Controls.Add(this.CB_Speaker_FLFR);
            this.GB_Speaker.Location = new System.Drawing.Point(3, 283);
            this.GB_Speaker.Name = "GB_Speaker";
            this.GB_Speaker.Size = new System.Drawing.Size(279, 71);
            this.GB_Speaker.TabIndex = 12;
            this.GB_Speaker.TabStop = false;
            this.GB_Speaker.Text = "Speaker Allocation";
            // 
            // Btn_Speaker_Add
            // 
            this.Btn_Speaker_Add.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Btn_Speaker_Add.Location = new System.Drawing.Point(225, 42);
            this.Btn_Speaker_Add.Name = "Btn_Speaker_Add";
            this.Btn_Speaker_Add.Size = new System.Drawing.Size(45, 23);
            this.Btn_Speaker_Add.TabIndex = 21;
            this.Btn_Speaker_Add.Text = "Add";
            this.Btn_Speaker_Add.UseVisualStyleBackColor = true;
            this.Btn_Speaker_Add.Click += new System.EventHandler(this.Btn_CreateEDID_Click);
            // 
            // CB_Speaker_FLCFRC
            // 
            this.CB_Speaker_FLCFRC.AutoSize = true;
            this.CB_Speaker_FLCFRC.Location = new System.Drawing.Point(142, 45);
            this.CB_Speaker_FLCFRC.Name = "CB_Speaker_FLCFRC";
            this.CB_Speaker_FLCFRC.Size = new System.Drawing.Size(67, 18);
            this.CB_Speaker_FLCFRC.TabIndex = 20;
            this.CB_Speaker_FLCFRC.Text = "FLC/FRC";
            this.CB_Speaker_FLCFRC.UseVisualStyleBackColor = true;
            // 
            // CB_Speaker_RLRR
            // 
            this.CB_Speaker_RLRR.AutoSize = true;
            this.CB_Speaker_RLRR.Location = new System.Drawing.Point(80, 45);
            this.CB_Speaker_RLRR.Name = "CB_Speaker_RLRR";
            this.CB_Speaker_RLRR.Size = new System.Drawing.Size(57, 18);
            this.CB_Speaker_RLRR.TabIndex = 19;
            this.CB_Speaker_RLRR.Text = "RL/RR";
            this.CB_Speaker_RLRR.UseVisualStyleBackColor = true;
            // 
            // CB_Speaker_LFE
            // 
            this.CB_Speaker_LFE.AutoSize = true;
            this.CB_Speaker_LFE.Location = new System.Drawing.Point(18, 45);
            this.CB_Speaker_LFE.Name = "CB_Speaker_LFE";
            this.CB_Speaker_LFE.Size = new System.Drawing.Size(43, 18);
            this.CB_Speaker_LFE.TabIndex = 18;
            this.CB_Speaker_LFE.Text = "LFE";
            this.CB_Speaker_LFE.UseVisualStyleBackColor = true;
            // 
            // CB_Speaker_RLCRRC
            // 
            this.CB_Speaker_RLCRRC.AutoSize = true;
            this.CB_Speaker_RLCRRC.Location = new System.Drawing.Point(204, 21);
            this.CB_Speaker_RLCRRC.Name = "CB_Speaker_RLCRRC";
            this.CB_Speaker_RLCRRC.Size = new System.Drawing.Size(69, 18);
            this.CB_Speaker_RLCRRC.TabIndex = 17;
            this.CB_Speaker_RLCRRC.Text = "RLC/RRC";
            this.CB_Speaker_RLCRRC.UseVisualStyleBackColor = true;
            // 
            // CB_Speaker_RC
            // 
            this.CB_Speaker_RC.AutoSize = true;
            this.CB_Speaker_RC.Location = new System.Drawing.Point(142, 21);
            this.CB_Speaker_RC.Name = "CB_Speaker_RC";
            this.CB_Speaker_RC.Size = new System.Drawing.Size(39, 18);
            this.CB_Speaker_RC.TabIndex = 16;
            this.CB_Speaker_RC.Text = "RC";
            this.CB_Speaker_RC.UseVisualStyleBackColor = true;
            // 
            // CB_Speaker_FC
            // 
            this.CB_Speaker_FC.AutoSize = true;
            this.CB_Speaker_FC.Location = new System.Drawing.Point(80, 21);
            this.CB_Speaker_FC.Name = "CB_Speaker_FC";
            this.CB_Speaker_FC.Size = new System.Drawing.Size(38, 18);
            this.CB_Speaker_FC.TabIndex = 15;
            this.CB_Speaker_FC.Text = "FC";
            this.CB_Speaker_FC.UseVisualStyleBackColor = true;
            // 
            // CB_Speaker_FLFR
            // 
            this.CB_Speaker_FLFR.AutoSize = true;
            this.CB_Speaker_FLFR.Location = new System.Drawing.Point(18, 21);
            this.CB_Speaker_FLFR.Name = "CB_Speaker_FLFR";
            this.CB_Speaker_FLFR.Size = new System.Drawing.Size(55, 18);
            this.CB_Speaker_FLFR.TabIndex = 14;
            this.CB_Speaker_FLFR.Text = "FL/FR";
            this.CB_Speaker_FLFR.UseVisualStyleBackColor = true;
            // 
            // GB_3DSupport
            // 
            this.GB_3DSupport.Controls.Add(this.Btn_3D_Add_Format);
            this.GB_3DSupport.Controls.Add(this.Btn_3D_Add_Res);
            this.GB_3DSupport.Controls.Add(this.CB_3D_Format);
            this.GB_3DSupport.Controls.Add(this.CB_3D_30bit);
            this.GB_3DSupport.Controls.Add(this.CB_3D_Res);
            this.GB_3DSupport.Controls.Add(this.LB_3D_Format);
            this.GB_3DSupport.Controls.Add(this.CB_3D_36bit);
            this.GB_3DSupport.Controls.Add(this.LB_3D_Res);
            this.GB_3DSupport.Controls.Add(this.CB_3D_48bit);
            this.GB_3DSupport.Controls.Add(this.CB_3D_Dual);
            this.GB_3DSupport.Controls.Add(this.CB_3D_Y444);
            this.GB_3DSupport.Controls.Add(this.CB_3D_AI);
            this.GB_3DSupport.Controls.Add(this.CB_3D_Activate);
            this.GB_3DSupport.Location = new System.Drawing.Point(228, 109);
            this.GB_3DSupport.Name = "GB_3DSupport";
            this.GB_3DSupport.Size = new System.Drawing.Size(410, 113);
            this.GB_3DSupport.TabIndex = 11;
            this.GB_3DSupport.TabStop = false;
            this.GB_3DSupport.Text = "3D Support";
            // 
            // Btn_3D_Add_Format
            // 
            this.Btn_3D_Add_Format.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Btn_3D_Add_Format.Location = new System.Drawing.Point(357, 84);
            this.Btn_3D_Add_Format.Name = "Btn_3D_Add_Format";
            this.Btn_3D_Add_Format.Size = new System.Drawing.Size(45, 23);
            this.Btn_3D_Add_Format.TabIndex = 22;
            this.Btn_3D_Add_Format.Text = "Add";
            this.Btn_3D_Add_Format.UseVisualStyleBackColor = true;
            this.Btn_3D_Add_Format.Click += new System.EventHandler(this.Btn_CreateEDID_Click);
            // 
            // Btn_3D_Add_Res
            // 
            this.Btn_3D_Add_Res.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Btn_3D_Add_Res.Location = new System.Drawing.Point(357, 59);
            this.Btn_3D_Add_Res.Name = "Btn_3D_Add_Res";
            this.Btn_3D_Add_Res.Size = new System.Drawing.Size(45, 23);
            this.Btn_3D_Add_Res.TabIndex = 16;
            this.Btn_3D_Add_Res.Text = "Add";
            this.Btn_3D_Add_Res.UseVisualStyleBackColor = true;
            this.Btn_3D_Add_Res.Click += new System.EventHandler(this.Btn_CreateEDID_Click);
            // 
            // CB_3D_Format
            // 
            this.CB_3D_Format.BackColor = System.Drawing.Color.White;
            this.CB_3D_Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_3D_Format.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_3D_Format.FormattingEnabled = true;
            this.CB_3D_Format.Location = new System.Drawing.Point(94, 86);
            this.CB_3D_Format.Name = "CB_3D_Format";
            this.CB_3D_Format.Size = new System.Drawing.Size(249, 22);
            this.CB_3D_Format.TabIndex = 11;
            // 
            // CB_3D_30bit
            // 
            this.CB_3D_30bit.AutoSize = true;
            this.CB_3D_30bit.Location = new System.Drawing.Point(285, 37);
            this.CB_3D_30bit.Name = "CB_3D_30bit";
            this.CB_3D_30bit.Size = new System.Drawing.Size(73, 18);
            this.CB_3D_30bit.TabIndex = 21;
            this.CB_3D_30bit.Text = "DC_30bit";
            this.CB_3D_30bit.UseVisualStyleBackColor = true;
            this.CB_3D_30bit.CheckedChanged += new System.EventHandler(this.CB_3D_Support_CheckedChanged);
            // 
            // CB_3D_Res
            // 
            this.CB_3D_Res.BackColor = System.Drawing.Color.White;
            this.CB_3D_Res.DropDownHeight = 100;
            this.CB_3D_Res.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_3D_Res.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_3D_Res.FormattingEnabled = true;
            this.CB_3D_Res.IntegralHeight = false;
            this.CB_3D_Res.Location = new System.Drawing.Point(94, 59);
            this.CB_3D_Res.Name = "CB_3D_Res";
            this.CB_3D_Res.Size = new System.Drawing.Size(249, 22);
            this.CB_3D_Res.TabIndex = 10;
            // 
            // LB_3D_Format
            // 
            this.LB_3D_Format.AutoSize = true;
            this.LB_3D_Format.Location = new System.Drawing.Point(18, 89);
            this.LB_3D_Format.Name = "LB_3D_Format";
            this.LB_3D_Format.Size = new System.Drawing.Size(48, 14);
            this.LB_3D_Format.TabIndex = 9;
            this.LB_3D_Format.Text = "Format:";
            // 
            // CB_3D_36bit
            // 
            this.CB_3D_36bit.AutoSize = true;
            this.CB_3D_36bit.Location = new System.Drawing.Point(200, 37);
            this.CB_3D_36bit.Name = "CB_3D_36bit";
            this.CB_3D_36bit.Size = new System.Drawing.Size(73, 18);
            this.CB_3D_36bit.TabIndex = 20;
            this.CB_3D_36bit.Text = "DC_36bit";
            this.CB_3D_36bit.UseVisualStyleBackColor = true;
            this.CB_3D_36bit.CheckedChanged += new System.EventHandler(this.CB_3D_Support_CheckedChanged);
            // 
            // LB_3D_Res
            // 
            this.LB_3D_Res.AutoSize = true;
            this.LB_3D_Res.Location = new System.Drawing.Point(18, 62);
            this.LB_3D_Res.Name = "LB_3D_Res";
            this.LB_3D_Res.Size = new System.Drawing.Size(69, 14);
            this.LB_3D_Res.TabIndex = 8;
            this.LB_3D_Res.Text = "Resolution:";
            // 
            // CB_3D_48bit
            // 
            this.CB_3D_48bit.AutoSize = true;
            this.CB_3D_48bit.Location = new System.Drawing.Point(116, 37);
            this.CB_3D_48bit.Name = "CB_3D_48bit";
            this.CB_3D_48bit.Size = new System.Drawing.Size(73, 18);
            this.CB_3D_48bit.TabIndex = 19;
            this.CB_3D_48bit.Text = "DC_48bit";
            this.CB_3D_48bit.UseVisualStyleBackColor = true;
            this.CB_3D_48bit.CheckedChanged += new System.EventHandler(this.CB_3D_Support_CheckedChanged);
            // 
            // CB_3D_Dual
            // 
            this.CB_3D_Dual.AutoSize = true;
            this.CB_3D_Dual.Location = new System.Drawing.Point(285, 16);
            this.CB_3D_Dual.Name = "CB_3D_Dual";
            this.CB_3D_Dual.Size = new System.Drawing.Size(77, 18);
            this.CB_3D_Dual.TabIndex = 18;
            this.CB_3D_Dual.Text = "DVI_Dual";
            this.CB_3D_Dual.UseVisualStyleBackColor = true;
            this.CB_3D_Dual.CheckedChanged += new System.EventHandler(this.CB_3D_Support_CheckedChanged);
            // 
            // CB_3D_Y444
            // 
            this.CB_3D_Y444.AutoSize = true;
            this.CB_3D_Y444.Location = new System.Drawing.Point(200, 16);
            this.CB_3D_Y444.Name = "CB_3D_Y444";
            this.CB_3D_Y444.Size = new System.Drawing.Size(70, 18);
            this.CB_3D_Y444.TabIndex = 17;
            this.CB_3D_Y444.Text = "DC_Y444";
            this.CB_3D_Y444.UseVisualStyleBackColor = true;
            this.CB_3D_Y444.CheckedChanged += new System.EventHandler(this.CB_3D_Support_CheckedChanged);
            // 
            // CB_3D_AI
            // 
            this.CB_3D_AI.AutoSize = true;
            this.CB_3D_AI.Location = new System.Drawing.Point(116, 16);
            this.CB_3D_AI.Name = "CB_3D_AI";
            this.CB_3D_AI.Size = new System.Drawing.Size(85, 18);
            this.CB_3D_AI.TabIndex = 16;
            this.CB_3D_AI.Text = "Support_AI";
            this.CB_3D_AI.UseVisualStyleBackColor = true;
            this.CB_3D_AI.CheckedChanged += new System.EventHandler(this.CB_3D_Support_CheckedChanged);
            // 
            // CB_3D_Activate
            // 
            this.CB_3D_Activate.AutoSize = true;
            this.CB_3D_Activate.Location = new System.Drawing.Point(12, 16);
            this.CB_3D_Activate.Name = "CB_3D_Activate";
            this.CB_3D_Activate.Size = new System.Drawing.Size(91, 18);
            this.CB_3D_Activate.TabIndex = 16;
            this.CB_3D_Activate.Text = "Activates 3D";
            this.CB_3D_Activate.UseVisualStyleBackColor = true;
            this.CB_3D_Activate.CheckedChanged += new System.EventHandler(this.CB_3D_Support_CheckedChanged);
            // 
            // GB_Aduio
            // 
            this.GB_Aduio.Controls.Add(this.TB_Audio_MBR);
            this.GB_Aduio.Controls.Add(this.LB_Audio_MBR);
            this.GB_Aduio.Controls.Add(this.CB_Audio_192k);
            this.GB_Aduio.Controls.Add(this.CB_Audio_176k);
            this.GB_Aduio.Controls.Add(this.CB_Audio_96k);
            this.GB_Aduio.Controls.Add(this.CB_Audio_88k);
            this.GB_Aduio.Controls.Add(this.CB_Audio_48k);
            this.GB_Aduio.Controls.Add(this.CB_Audio_44k);
            this.GB_Aduio.Controls.Add(this.CB_Audio_32k);
            this.GB_Aduio.Controls.Add(this.Btn_Audio_Add);
            this.GB_Aduio.Controls.Add(this.CB_Aduio_16);
            this.GB_Aduio.Controls.Add(this.CB_Aduio_20);
            this.GB_Aduio.Controls.Add(this.CB_Aduio_24);
            this.GB_Aduio.Controls.Add(this.LB_Audio_CH);
            this.GB_Aduio.Controls.Add(this.CB_Audio_CH);
            this.GB_Aduio.Controls.Add(this.CB_Audio_Type);
            this.GB_Aduio.Controls.Add(this.LB_Audio_Type);
            this.GB_Aduio.Location = new System.Drawing.Point(228, 3);
            this.GB_Aduio.Name = "GB_Aduio";
            this.GB_Aduio.Size = new System.Drawing.Size(410, 100);
            this.GB_Aduio.TabIndex = 10;
            this.GB_Aduio.TabStop = false;
            this.GB_Aduio.Text = "Audio";
            // 
            // TB_Audio_MBR
            // 
            this.TB_Audio_MBR.Location = new System.Drawing.Point(279, 69);
            this.TB_Audio_MBR.MaxLength = 4;
            this.TB_Audio_MBR.Name = "TB_Audio_MBR";
            this.TB_Audio_MBR.Size = new System.Drawing.Size(64, 22);
            this.TB_Audio_MBR.TabIndex = 8;
            this.TB_Audio_MBR.Visible = false;
            // 
            // LB_Audio_MBR
            // 
            this.LB_Audio_MBR.AutoSize = true;
            this.LB_Audio_MBR.Location = new System.Drawing.Point(276, 49);
            this.LB_Audio_MBR.Name = "LB_Audio_MBR";
            this.LB_Audio_MBR.Size = new System.Drawing.Size(106, 14);
            this.LB_Audio_MBR.TabIndex = 8;
            this.LB_Audio_MBR.Text = "Maximum BitRate:";
            this.LB_Audio_MBR.Visible = false;
            // 
            // CB_Audio_192k
            // 
            this.CB_Audio_192k.AutoSize = true;
            this.CB_Audio_192k.Location = new System.Drawing.Point(140, 72);
            this.CB_Audio_192k.Name = "CB_Audio_192k";
            this.CB_Audio_192k.Size = new System.Drawing.Size(63, 18);
            this.CB_Audio_192k.TabIndex = 22;
            this.CB_Audio_192k.Text = "192kHz";
            this.CB_Audio_192k.UseVisualStyleBackColor = true;
            // 
            // CB_Audio_176k
            // 
            this.CB_Audio_176k.AutoSize = true;
            this.CB_Audio_176k.Location = new System.Drawing.Point(70, 72);
            this.CB_Audio_176k.Name = "CB_Audio_176k";
            this.CB_Audio_176k.Size = new System.Drawing.Size(72, 18);
            this.CB_Audio_176k.TabIndex = 21;
            this.CB_Audio_176k.Text = "176.4kHz";
            this.CB_Audio_176k.UseVisualStyleBackColor = true;
            // 
            // CB_Audio_96k
            // 
            this.CB_Audio_96k.AutoSize = true;
            this.CB_Audio_96k.Location = new System.Drawing.Point(10, 72);
            this.CB_Audio_96k.Name = "CB_Audio_96k";
            this.CB_Audio_96k.Size = new System.Drawing.Size(57, 18);
            this.CB_Audio_96k.TabIndex = 20;
            this.CB_Audio_96k.Text = "96kHz";
            this.CB_Audio_96k.UseVisualStyleBackColor = true;
            // 
            // CB_Audio_88k
            // 
            this.CB_Audio_88k.AutoSize = true;
            this.CB_Audio_88k.Location = new System.Drawing.Point(200, 48);
            this.CB_Audio_88k.Name = "CB_Audio_88k";
            this.CB_Audio_88k.Size = new System.Drawing.Size(66, 18);
            this.CB_Audio_88k.TabIndex = 19;
            this.CB_Audio_88k.Text = "88.2kHz";
            this.CB_Audio_88k.UseVisualStyleBackColor = true;
            // 
            // CB_Audio_48k
            // 
            this.CB_Audio_48k.AutoSize = true;
            this.CB_Audio_48k.Location = new System.Drawing.Point(140, 48);
            this.CB_Audio_48k.Name = "CB_Audio_48k";
            this.CB_Audio_48k.Size = new System.Drawing.Size(57, 18);
            this.CB_Audio_48k.TabIndex = 18;
            this.CB_Audio_48k.Text = "48kHz";
            this.CB_Audio_48k.UseVisualStyleBackColor = true;
            // 
            // CB_Audio_44k
            // 
            this.CB_Audio_44k.AutoSize = true;
            this.CB_Audio_44k.Location = new System.Drawing.Point(70, 48);
            this.CB_Audio_44k.Name = "CB_Audio_44k";
            this.CB_Audio_44k.Size = new System.Drawing.Size(66, 18);
            this.CB_Audio_44k.TabIndex = 17;
            this.CB_Audio_44k.Text = "44.1kHz";
            this.CB_Audio_44k.UseVisualStyleBackColor = true;
            // 
            // CB_Audio_32k
            // 
            this.CB_Audio_32k.AutoSize = true;
            this.CB_Audio_32k.Checked = true;
            this.CB_Audio_32k.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_Audio_32k.Location = new System.Drawing.Point(10, 48);
            this.CB_Audio_32k.Name = "CB_Audio_32k";
            this.CB_Audio_32k.Size = new System.Drawing.Size(57, 18);
            this.CB_Audio_32k.TabIndex = 16;
            this.CB_Audio_32k.Text = "32kHz";
            this.CB_Audio_32k.UseVisualStyleBackColor = true;
            // 
            // Btn_Audio_Add
            // 
            this.Btn_Audio_Add.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Btn_Audio_Add.Location = new System.Drawing.Point(355, 68);
            this.Btn_Audio_Add.Name = "Btn_Audio_Add";
            this.Btn_Audio_Add.Size = new System.Drawing.Size(45, 23);
            this.Btn_Audio_Add.TabIndex = 8;
            this.Btn_Audio_Add.Text = "Add";
            this.Btn_Audio_Add.UseVisualStyleBackColor = true;
            this.Btn_Audio_Add.Click += new System.EventHandler(this.Btn_CreateEDID_Click);
            // 
            // CB_Aduio_16
            // 
            this.CB_Aduio_16.AutoSize = true;
            this.CB_Aduio_16.Location = new System.Drawing.Point(352, 48);
            this.CB_Aduio_16.Name = "CB_Aduio_16";
            this.CB_Aduio_16.Size = new System.Drawing.Size(56, 18);
            this.CB_Aduio_16.TabIndex = 15;
            this.CB_Aduio_16.Text = "16 Bit";
            this.CB_Aduio_16.UseVisualStyleBackColor = true;
            // 
            // CB_Aduio_20
            // 
            this.CB_Aduio_20.AutoSize = true;
            this.CB_Aduio_20.Location = new System.Drawing.Point(293, 72);
            this.CB_Aduio_20.Name = "CB_Aduio_20";
            this.CB_Aduio_20.Size = new System.Drawing.Size(56, 18);
            this.CB_Aduio_20.TabIndex = 14;
            this.CB_Aduio_20.Text = "20 Bit";
            this.CB_Aduio_20.UseVisualStyleBackColor = true;
            // 
            // CB_Aduio_24
            // 
            this.CB_Aduio_24.AutoSize = true;
            this.CB_Aduio_24.Location = new System.Drawing.Point(293, 48);
            this.CB_Aduio_24.Name = "CB_Aduio_24";
            this.CB_Aduio_24.Size = new System.Drawing.Size(56, 18);
            this.CB_Aduio_24.TabIndex = 13;
            this.CB_Aduio_24.Text = "24 Bit";
            this.CB_Aduio_24.UseVisualStyleBackColor = true;
            // 
            // LB_Audio_CH
            // 
            this.LB_Audio_CH.AutoSize = true;
            this.LB_Audio_CH.Location = new System.Drawing.Point(212, 18);
            this.LB_Audio_CH.Name = "LB_Audio_CH";
            this.LB_Audio_CH.Size = new System.Drawing.Size(61, 14);
            this.LB_Audio_CH.TabIndex = 12;
            this.LB_Audio_CH.Text = "Channels:";
            // 
            // CB_Audio_CH
            // 
            this.CB_Audio_CH.BackColor = System.Drawing.SystemColors.Window;
            this.CB_Audio_CH.DropDownHeight = 100;
            this.CB_Audio_CH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Audio_CH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_Audio_CH.FormattingEnabled = true;
            this.CB_Audio_CH.IntegralHeight = false;
            this.CB_Audio_CH.Location = new System.Drawing.Point(279, 15);
            this.CB_Audio_CH.Name = "CB_Audio_CH";
            this.CB_Audio_CH.Size = new System.Drawing.Size(101, 22);
            this.CB_Audio_CH.TabIndex = 11;
            // 
            // CB_Audio_Type
            // 
            this.CB_Audio_Type.BackColor = System.Drawing.SystemColors.Window;
            this.CB_Audio_Type.DropDownHeight = 100;
            this.CB_Audio_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Audio_Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_Audio_Type.FormattingEnabled = true;
            this.CB_Audio_Type.IntegralHeight = false;
            this.CB_Audio_Type.Location = new System.Drawing.Point(90, 15);
            this.CB_Audio_Type.Name = "CB_Audio_Type";
            this.CB_Audio_Type.Size = new System.Drawing.Size(101, 22);
            this.CB_Audio_Type.TabIndex = 8;
            this.CB_Audio_Type.SelectedIndexChanged += new System.EventHandler(this.CB_Audio_Type_SelectedIndexChanged);
            // 
            // LB_Audio_Type
            // 
            this.LB_Audio_Type.AutoSize = true;
            this.LB_Audio_Type.Location = new System.Drawing.Point(15, 18);
            this.LB_Audio_Type.Name = "LB_Audio_Type";
            this.LB_Audio_Type.Size = new System.Drawing.Size(69, 14);
            this.LB_Audio_Type.TabIndex = 8;
            this.LB_Audio_Type.Text = "Audio Type:";
            // 
            // GB_Monitor
            // 
            this.GB_Monitor.Controls.Add(this.LB_13Char);
            this.GB_Monitor.Controls.Add(this.TB_Name);
            this.GB_Monitor.Location = new System.Drawing.Point(3, 225);
            this.GB_Monitor.Name = "GB_Monitor";
            this.GB_Monitor.Size = new System.Drawing.Size(279, 52);
            this.GB_Monitor.TabIndex = 9;
            this.GB_Monitor.TabStop = false;
            this.GB_Monitor.Text = "Monitor Name";
            // 
            // LB_13Char
            // 
            this.LB_13Char.AutoSize = true;
            this.LB_13Char.Location = new System.Drawing.Point(180, 24);
            this.LB_13Char.Name = "LB_13Char";
            this.LB_13Char.Size = new System.Drawing.Size(87, 14);
            this.LB_13Char.TabIndex = 23;
            this.LB_13Char.Text = "(13 Characters)";
            // 
            // TB_Name
            // 
            this.TB_Name.Location = new System.Drawing.Point(18, 21);
            this.TB_Name.MaxLength = 13;
            this.TB_Name.Name = "TB_Name";
            this.TB_Name.Size = new System.Drawing.Size(156, 22);
            this.TB_Name.TabIndex = 0;
            this.TB_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_Name_KeyDown);
            // 
            // GB_HDTV
            // 
            this.GB_HDTV.Controls.Add(this.RB_HDTV_169);
            this.GB_HDTV.Controls.Add(this.RB_HDTV_43);
            this.GB_HDTV.Controls.Add(this.Btn_HDTV_Add);
            this.GB_HDTV.Controls.Add(this.CB_HDTV_Freq);
            this.GB_HDTV.Controls.Add(this.CB_HDTV_Res);
            this.GB_HDTV.Controls.Add(this.LB_HDTV_Freq);
            this.GB_HDTV.Controls.Add(this.LB_HDTV_Res);
            this.GB_HDTV.Location = new System.Drawing.Point(3, 109);
            this.GB_HDTV.Name = "GB_HDTV";
            this.GB_HDTV.Size = new System.Drawing.Size(217, 113);
            this.GB_HDTV.TabIndex = 1;
            this.GB_HDTV.TabStop = false;
            this.GB_HDTV.Text = "HDTV";
            // 
            // RB_HDTV_169
            // 
            this.RB_HDTV_169.AutoSize = true;
            this.RB_HDTV_169.Location = new System.Drawing.Point(53, 83);
            this.RB_HDTV_169.Name = "RB_HDTV_169";
            this.RB_HDTV_169.Size = new System.Drawing.Size(46, 18);
            this.RB_HDTV_169.TabIndex = 9;
            this.RB_HDTV_169.Text = "16:9";
            this.RB_HDTV_169.UseVisualStyleBackColor = true;
            // 
            // RB_HDTV_43
            // 
            this.RB_HDTV_43.AutoSize = true;
            this.RB_HDTV_43.Checked = true;
            this.RB_HDTV_43.Location = new System.Drawing.Point(7, 83);
            this.RB_HDTV_43.Name = "RB_HDTV_43";
            this.RB_HDTV_43.Size = new System.Drawing.Size(40, 18);
            this.RB_HDTV_43.TabIndex = 8;
            this.RB_HDTV_43.TabStop = true;
            this.RB_HDTV_43.Text = "4:3";
            this.RB_HDTV_43.UseVisualStyleBackColor = true;
            // 
            // Btn_HDTV_Add
            // 
            this.Btn_HDTV_Add.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Btn_HDTV_Add.Location = new System.Drawing.Point(166, 84);
            this.Btn_HDTV_Add.Name = "Btn_HDTV_Add";
            this.Btn_HDTV_Add.Size = new System.Drawing.Size(45, 23);
            this.Btn_HDTV_Add.TabIndex = 7;
            this.Btn_HDTV_Add.Text = "Add";
            this.Btn_HDTV_Add.UseVisualStyleBackColor = true;
            this.Btn_HDTV_Add.Click += new System.EventHandler(this.Btn_CreateEDID_Click);
            // 
            // CB_HDTV_Freq
            // 
            this.CB_HDTV_Freq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HDTV_Freq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_HDTV_Freq.FormattingEnabled = true;
            this.CB_HDTV_Freq.Location = new System.Drawing.Point(83, 46);
            this.CB_HDTV_Freq.Name = "CB_HDTV_Freq";
            this.CB_HDTV_Freq.Size = new System.Drawing.Size(101, 22);
            this.CB_HDTV_Freq.TabIndex = 3;
            // 
            // CB_HDTV_Res
            // 
            this.CB_HDTV_Res.BackColor = System.Drawing.SystemColors.Window;
            this.CB_HDTV_Res.DropDownHeight = 100;
            this.CB_HDTV_Res.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HDTV_Res.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_HDTV_Res.FormattingEnabled = true;
            this.CB_HDTV_Res.IntegralHeight = false;
            this.CB_HDTV_Res.Location = new System.Drawing.Point(83, 19);
            this.CB_HDTV_Res.Name = "CB_HDTV_Res";
            this.CB_HDTV_Res.Size = new System.Drawing.Size(101, 22);
            this.CB_HDTV_Res.TabIndex = 2;
            this.CB_HDTV_Res.SelectedIndexChanged += new System.EventHandler(this.CB_HDTV_Res_SelectedIndexChanged);
            // 
            // LB_HDTV_Freq
            // 
            this.LB_HDTV_Freq.AutoSize = true;
            this.LB_HDTV_Freq.Location = new System.Drawing.Point(7, 49);
            this.LB_HDTV_Freq.Name = "LB_HDTV_Freq";
            this.LB_HDTV_Freq.Size = new System.Drawing.Size(65, 14);
            this.LB_HDTV_Freq.TabIndex = 1;
            this.LB_HDTV_Freq.Text = "Frequency:";
            // 
            // LB_HDTV_Res
            // 
            this.LB_HDTV_Res.AutoSize = true;
            this.LB_HDTV_Res.Location = new System.Drawing.Point(7, 22);
            this.LB_HDTV_Res.Name = "LB_HDTV_Res";
            this.LB_HDTV_Res.Size = new System.Drawing.Size(69, 14);
            this.LB_HDTV_Res.TabIndex = 0;
            this.LB_HDTV_Res.Text = "Resolution:";
            // 
            // GB_VESA
            // 
            this.GB_VESA.Controls.Add(this.Btn_VESA_Add);
            this.GB_VESA.Controls.Add(this.CB_VESA_Freq);
            this.GB_VESA.Controls.Add(this.CB_VESA_Res);
            this.GB_VESA.Controls.Add(this.LB_VESA_Freq);
            this.GB_VESA.Controls.Add(this.LB_VESA_Res);
            this.GB_VESA.Location = new System.Drawing.Point(3, 3);
            this.GB_VESA.Name = "GB_VESA";
            this.GB_VESA.Size = new System.Drawing.Size(217, 100);
            this.GB_VESA.TabIndex = 0;
            this.GB_VESA.TabStop = false;
            this.GB_VESA.Text = "VESA";
            // 
            // Btn_VESA_Add
            // 
            this.Btn_VESA_Add.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Btn_VESA_Add.Location = new System.Drawing.Point(166, 72);
            this.Btn_VESA_Add.Name = "Btn_VESA_Add";
            this.Btn_VESA_Add.Size = new System.Drawing.Size(45, 23);
            this.Btn_VESA_Add.TabIndex = 7;
            this.Btn_VESA_Add.Text = "Add";
            this.Btn_VESA_Add.UseVisualStyleBackColor = true;
            this.Btn_VESA_Add.Click += new System.EventHandler(this.Btn_CreateEDID_Click);
            // 
            // CB_VESA_Freq
            // 
            this.CB_VESA_Freq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_VESA_Freq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_VESA_Freq.FormattingEnabled = true;
            this.CB_VESA_Freq.Location = new System.Drawing.Point(83, 46);
            this.CB_VESA_Freq.Name = "CB_VESA_Freq";
            this.CB_VESA_Freq.Size = new System.Drawing.Size(101, 22);
            this.CB_VESA_Freq.TabIndex = 3;
            // 
            // CB_VESA_Res
            // 
            this.CB_VESA_Res.BackColor = System.Drawing.SystemColors.Window;
            this.CB_VESA_Res.DropDownHeight = 100;
            this.CB_VESA_Res.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_VESA_Res.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_VESA_Res.FormattingEnabled = true;
            this.CB_VESA_Res.IntegralHeight = false;
            this.CB_VESA_Res.Location = new System.Drawing.Point(83, 19);
            this.CB_VESA_Res.Name = "CB_VESA_Res";
            this.CB_VESA_Res.Size = new System.Drawing.Size(101, 22);
            this.CB_VESA_Res.TabIndex = 2;
            this.CB_VESA_Res.SelectedIndexChanged += new System.EventHandler(this.CB_VESA_Res_SelectedIndexChanged);
            // 
            // LB_VESA_Freq
            // 
            this.LB_VESA_Freq.AutoSize = true;
            this.LB_VESA_Freq.Location = new System.Drawing.Point(7, 49);
            this.LB_VESA_Freq.Name = "LB_VESA_Freq";
            this.LB_VESA_Freq.Size = new System.Drawing.Size(65, 14);
            this.LB_VESA_Freq.TabIndex = 1;
            this.LB_VESA_Freq.Text = "Frequency:";
            // 
            // LB_VESA_Res
            // 
            this.LB_VESA_Res.AutoSize = true;
            this.LB_VESA_Res.Location = new System.Drawing.Point(7, 22);
            this.LB_VESA_Res.Name = "LB_VESA_Res";
            this.LB_VESA_Res.Size = new System.Drawing.Size(69, 14);
            this.LB_VESA_Res.TabIndex = 0;
            this.LB_VESA_Res.Text = "Resolution:";
            // 
            // LB_Message
            // 
            this.LB_Message.AutoSize = true;
            this.LB_Message.BackColor = System.Drawing.Color.Transparent;
            this.LB_Message.Location = new System.Drawing.Point(382, 16);
            this.LB_Message.Name = "LB_Message";
            this.LB_Message.Size = new System.Drawing.Size(0, 14);
            this.LB_Message.TabIndex = 7;
            // 
            // timer_Message
            // 
            this.timer_Message.Enabled = true;
            this.timer_Message.Interval = 3000;
            this.timer_Message.Tick += new System.EventHandler(this.timer_Message_Tick);
            // 
            // openFileDialog_EDID
            // 
            this.openFileDialog_EDID.FileName = "openFileDialog1";
            // 
            // Panel_Advance
            // 
            this.Panel_Advance.BackColor = System.Drawing.Color.Transparent;
            this.Panel_Advance.Controls.Add(this.Btn_LoadFile);
            this.Panel_Advance.Controls.Add(this.Btn_CreateEDID);
            this.Panel_Advance.Location = new System.Drawing.Point(381, 144);
            this.Panel_Advance.Name = "Panel_Advance";
            this.Panel_Advance.Size = new System.Drawing.Size(646, 362);
            this.Panel_Advance.TabIndex = 8;
            // 
            // Btn_LoadFile
            // 
            this.Btn_LoadFile.BackColor = System.Drawing.Color.Transparent;
            this.Btn_LoadFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_LoadFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_LoadFile.FlatAppearance.BorderSize = 0;
            this.Btn_LoadFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_LoadFile.Image = global::SerialCom.Properties.Resources.Load_File;
            this.Btn_LoadFile.Location = new System.Drawing.Point(113, 61);
            this.Btn_LoadFile.Name = "Btn_LoadFile";
            this.Btn_LoadFile.Size = new System.Drawing.Size(391, 102);
            this.Btn_LoadFile.TabIndex = 6;
            this.Btn_LoadFile.UseVisualStyleBackColor = false;
            this.Btn_LoadFile.Click += new System.EventHandler(this.Btn_Group_Click);
            // 
            // Btn_Advance
            // 
            this.Btn_Advance.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Advance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Advance.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Advance.FlatAppearance.BorderSize = 0;
            this.Btn_Advance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Advance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Advance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Advance.Image = global::SerialCom.Properties.Resources.Advanced;
            this.Btn_Advance.Location = new System.Drawing.Point(493, 78);
            this.Btn_Advance.Name = "Btn_Advance";
            this.Btn_Advance.Size = new System.Drawing.Size(105, 23);
            this.Btn_Advance.TabIndex = 7;
            this.Btn_Advance.UseVisualStyleBackColor = false;
            this.Btn_Advance.Click += new System.EventHandler(this.Btn_Group_Click);
            // 
            // Panel_LoadFile
            // 
            this.Panel_LoadFile.BackColor = System.Drawing.Color.Transparent;
            this.Panel_LoadFile.Controls.Add(this.Btn_ReadEDID);
            this.Panel_LoadFile.Controls.Add(this.textBox_Description);
            this.Panel_LoadFile.Controls.Add(this.Btn_WriteEDID);
            this.Panel_LoadFile.Controls.Add(this.textBox_EDIDHEX);
            this.Panel_LoadFile.Controls.Add(this.Btn_LoadEDID);
            this.Panel_LoadFile.Controls.Add(this.TB_LoadEDID);
            this.Panel_LoadFile.Location = new System.Drawing.Point(414, 120);
            this.Panel_LoadFile.Name = "Panel_LoadFile";
            this.Panel_LoadFile.Size = new System.Drawing.Size(646, 362);
            this.Panel_LoadFile.TabIndex = 9;
            // 
            // Converter_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SerialCom.Properties.Resources.BG_MS_50_sysavia_EDID;
            this.ClientSize = new System.Drawing.Size(1140, 592);
            this.Controls.Add(this.Panel_EditEDID);
            this.Controls.Add(this.Panel_FWUpdate);
            this.Controls.Add(this.Panel_LoadFile);
            this.Controls.Add(this.Panel_Advance);
            this.Controls.Add(this.Btn_Advance);
            this.Controls.Add(this.Panel_CreateEDID);
            this.Controls.Add(this.LB_Message);
            this.Controls.Add(this.Btn_FWUpdate);
            this.Controls.Add(this.Btn_EditEDID);
            this.Controls.Add(this.Btn_Connect);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Converter_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDID Emulator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Converter_Form_Closed);
            this.Load += new System.EventHandler(this.Converter_Form_Load);
            this.Panel_EditEDID.ResumeLayout(false);
            this.Panel_EditEDID.PerformLayout();
            this.Panel_FWUpdate.ResumeLayout(false);
            this.Panel_FWUpdate.PerformLayout();
            this.Panel_CreateEDID.ResumeLayout(false);
            this.Panel_CreateEDID.PerformLayout();
            this.GB_Speaker.ResumeLayout(false);
            this.GB_Speaker.PerformLayout();
            this.GB_3DSupport.ResumeLayout(false);
            this.GB_3DSupport.PerformLayout();
            this.GB_Aduio.ResumeLayout(false);
            this.GB_Aduio.PerformLayout();
            this.GB_Monitor.ResumeLayout(false);
            this.GB_Monitor.PerformLayout();
            this.GB_HDTV.ResumeLayout(false);
            this.GB_HDTV.PerformLayout();
            this.GB_VESA.ResumeLayout(false);
            this.GB_VESA.PerformLayout();
            this.Panel_Advance.ResumeLayout(false);
            this.Panel_LoadFile.ResumeLayout(false);
            this.Panel_LoadFile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button Btn_Connect;
        private System.Windows.Forms.Button Btn_EditEDID;
        private System.Windows.Forms.Button Btn_FWUpdate;
        private System.Windows.Forms.Panel Panel_EditEDID;
        private System.Windows.Forms.Label LB_CurrentEDID;
        private System.Windows.Forms.Button Btn_Refresh;
        private System.Windows.Forms.Button Btn_Apply;
        private System.Windows.Forms.Button Btn_EDID5;
        private System.Windows.Forms.Button Btn_EDID4;
        private System.Windows.Forms.Button Btn_EDID3;
        private System.Windows.Forms.Button Btn_EDID2;
        private System.Windows.Forms.Button Btn_EDID1;
        private System.Windows.Forms.Button Btn_ReadEDID;
        private System.Windows.Forms.TextBox textBox_EDIDHEX;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Button Btn_WriteEDID;
        private System.Windows.Forms.TextBox TB_LoadEDID;
        private System.Windows.Forms.Button Btn_LoadEDID;
        private System.Windows.Forms.Panel Panel_FWUpdate;
        private System.Windows.Forms.TextBox TB_SWVersion;
        private System.Windows.Forms.TextBox TB_FWVersion;
        private System.Windows.Forms.Label LB_SWVerion;
        private System.Windows.Forms.Label LB_FWVerion;
        private System.Windows.Forms.Button Btn_Update;
        private System.Windows.Forms.Button Btn_CreateEDID;
        private System.Windows.Forms.Panel Panel_CreateEDID;
        private System.Windows.Forms.Button Btn_Confirm;
        private System.Windows.Forms.Button Btn_ClearAll;
        private System.Windows.Forms.TextBox TB_Features;
        private System.Windows.Forms.GroupBox GB_Speaker;
        private System.Windows.Forms.Button Btn_Speaker_Add;
        private System.Windows.Forms.CheckBox CB_Speaker_FLCFRC;
        private System.Windows.Forms.CheckBox CB_Speaker_RLRR;
        private System.Windows.Forms.CheckBox CB_Speaker_LFE;
        private System.Windows.Forms.CheckBox CB_Speaker_RLCRRC;
        private System.Windows.Forms.CheckBox CB_Speaker_RC;
        private System.Windows.Forms.CheckBox CB_Speaker_FC;
        private System.Windows.Forms.CheckBox CB_Speaker_FLFR;
        private System.Windows.Forms.GroupBox GB_3DSupport;
        private System.Windows.Forms.Button Btn_3D_Add_Format;
        private System.Windows.Forms.Button Btn_3D_Add_Res;
        private System.Windows.Forms.ComboBox CB_3D_Format;
        private System.Windows.Forms.CheckBox CB_3D_30bit;
        private System.Windows.Forms.ComboBox CB_3D_Res;
        private System.Windows.Forms.Label LB_3D_Format;
        private System.Windows.Forms.CheckBox CB_3D_36bit;
        private System.Windows.Forms.Label LB_3D_Res;
        private System.Windows.Forms.CheckBox CB_3D_48bit;
        private System.Windows.Forms.CheckBox CB_3D_Dual;
        private System.Windows.Forms.CheckBox CB_3D_Y444;
        private System.Windows.Forms.CheckBox CB_3D_AI;
        private System.Windows.Forms.CheckBox CB_3D_Activate;
        private System.Windows.Forms.GroupBox GB_Aduio;
        private System.Windows.Forms.TextBox TB_Audio_MBR;
        private System.Windows.Forms.Label LB_Audio_MBR;
        private System.Windows.Forms.CheckBox CB_Audio_192k;
        private System.Windows.Forms.CheckBox CB_Audio_176k;
        private System.Windows.Forms.CheckBox CB_Audio_96k;
        private System.Windows.Forms.CheckBox CB_Audio_88k;
        private System.Windows.Forms.CheckBox CB_Audio_48k;
        private System.Windows.Forms.CheckBox CB_Audio_44k;
        private System.Windows.Forms.CheckBox CB_Audio_32k;
        private System.Windows.Forms.Button Btn_Audio_Add;
        private System.Windows.Forms.CheckBox CB_Aduio_16;
        private System.Windows.Forms.CheckBox CB_Aduio_20;
        private System.Windows.Forms.CheckBox CB_Aduio_24;
        private System.Windows.Forms.Label LB_Audio_CH;
        private System.Windows.Forms.ComboBox CB_Audio_CH;
        private System.Windows.Forms.ComboBox CB_Audio_Type;
        private System.Windows.Forms.Label LB_Audio_Type;
        private System.Windows.Forms.GroupBox GB_Monitor;
        private System.Windows.Forms.Label LB_13Char;
        private System.Windows.Forms.TextBox TB_Name;
        private System.Windows.Forms.GroupBox GB_HDTV;
        private System.Windows.Forms.RadioButton RB_HDTV_169;
        private System.Windows.Forms.RadioButton RB_HDTV_43;
        private System.Windows.Forms.Button Btn_HDTV_Add;
        private System.Windows.Forms.ComboBox CB_HDTV_Freq;
        private System.Windows.Forms.ComboBox CB_HDTV_Res;
        private System.Windows.Forms.Label LB_HDTV_Freq;
        private System.Windows.Forms.Label LB_HDTV_Res;
        private System.Windows.Forms.GroupBox GB_VESA;
        private System.Windows.Forms.Button Btn_VESA_Add;
        private System.Windows.Forms.ComboBox CB_VESA_Freq;
        private System.Windows.Forms.ComboBox CB_VESA_Res;
        private System.Windows.Forms.Label LB_VESA_Freq;
        private System.Windows.Forms.Label LB_VESA_Res;
        private System.Windows.Forms.Label LB_Message;
        private System.Windows.Forms.Timer timer_Message;
        private System.Windows.Forms.OpenFileDialog openFileDialog_EDID;
        private System.Windows.Forms.Panel Panel_Advance;
        private System.Windows.Forms.Button Btn_LoadFile;
        private System.Windows.Forms.Button Btn_Advance;
        private System.Windows.Forms.Panel Panel_LoadFile;
    }
}
