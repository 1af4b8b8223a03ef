using System;
using System.Drawing;
using System.Windows.Forms;

namespace AldaVio
{
    internal partial class ColorUIForm
    {
        private byte updating;
        private System.Windows.Forms.Button redButton;
        private System.Windows.Forms.Button magentaButton;
        private System.Windows.Forms.Button greenButton;
        private System.Windows.Forms.Button blackSwatchButton;
        private System.Windows.Forms.Button blackButton;
        private System.Windows.Forms.Button blueButton;
        private System.Windows.Forms.Button whiteButton;
        private System.ComponentModel.Container components;
        private ColorControls.ColorWheel spectrumWheel;
        private ColorSliders.BrightnessSlider brightnessSlider;
        private System.Windows.Forms.Label redLabel;
        private System.Windows.Forms.Label greenLabel;
        private System.Windows.Forms.Label blueLabel;
        private System.Windows.Forms.Label hexLabel;
        private System.Windows.Forms.Label hueValueLabel;
        private System.Windows.Forms.Label hueLabel;
        private System.Windows.Forms.Label saturationValueLabel;
        private System.Windows.Forms.Label saturationLabel;
        private System.Windows.Forms.Label alphaLabel;
        private System.Windows.Forms.Label brightnessLabel;
        private System.Windows.Forms.Label brightnessValueLabel;
        private System.Windows.Forms.Label colorIndexLabel;
        private System.Windows.Forms.TextBox hexTextBox;
        private System.Windows.Forms.Label newColorLabel;
        private System.Windows.Forms.Label originalColorLabel;
        private System.Windows.Forms.Label spectrumHexLabel;
        private System.Windows.Forms.Label spectrumIndexLabel;
        private System.Windows.Forms.Label spectrumBrightnessLabel;
        private System.Windows.Forms.NumericUpDown greenUpDown;
        private System.Windows.Forms.NumericUpDown alphaUpDown;
        private System.Windows.Forms.NumericUpDown redUpDown;
        private System.Windows.Forms.NumericUpDown blueUpDown;
        private ColorControls.ColorWheel whiteSwatch;
        private System.Windows.Forms.Panel rgbPanel;
        private System.Windows.Forms.Panel newColorPanel;
        private System.Windows.Forms.Panel originalColorPanel;
        private System.Windows.Forms.Panel comparePanel;
        private ColorControls.ColorWheel mainWheel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage visualPage;
        private System.Windows.Forms.TabPage spectrumPage;
        private System.Windows.Forms.TextBox indexTextBox;
        private System.Windows.Forms.TextBox spectrumHexTextBox;
        private System.Windows.Forms.TextBox spectrumIndexTextBox;
        public System.Windows.Forms.DialogResult Result;

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Result = DialogResult.None;
            this.redLabel = new System.Windows.Forms.Label();
            this.whiteButton = new System.Windows.Forms.Button();
            this.blackButton = new System.Windows.Forms.Button();
            this.greenButton = new System.Windows.Forms.Button();
            this.blueButton = new System.Windows.Forms.Button();
            this.greenLabel = new System.Windows.Forms.Label();
            this.redButton = new System.Windows.Forms.Button();
            this.blueLabel = new System.Windows.Forms.Label();
            this.magentaButton = new System.Windows.Forms.Button();
            this.hexLabel = new System.Windows.Forms.Label();
            this.hueValueLabel = new System.Windows.Forms.Label();
            this.hueLabel = new System.Windows.Forms.Label();
            this.saturationValueLabel = new System.Windows.Forms.Label();
            this.saturationLabel = new System.Windows.Forms.Label();
            this.alphaLabel = new System.Windows.Forms.Label();
            this.brightnessLabel = new System.Windows.Forms.Label();
            this.brightnessValueLabel = new System.Windows.Forms.Label();
            this.colorIndexLabel = new System.Windows.Forms.Label();
            this.whiteSwatch = new ColorControls.ColorWheel();
            this.blackSwatchButton = new System.Windows.Forms.Button();
            this.mainWheel = new ColorControls.ColorWheel();
            this.spectrumWheel = new ColorControls.ColorWheel();
            this.brightnessSlider = new ColorSliders.BrightnessSlider();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.visualPage = new System.Windows.Forms.TabPage();
            this.redUpDown = new System.Windows.Forms.NumericUpDown();
            this.spectrumHexTextBox = new System.Windows.Forms.TextBox();
            this.blueUpDown = new System.Windows.Forms.NumericUpDown();
            this.hexTextBox = new System.Windows.Forms.TextBox();
            this.greenUpDown = new System.Windows.Forms.NumericUpDown();
            this.alphaUpDown = new System.Windows.Forms.NumericUpDown();
            this.rgbPanel = new System.Windows.Forms.Panel();
            this.comparePanel = new System.Windows.Forms.Panel();
            this.originalColorPanel = new System.Windows.Forms.Panel();
            this.indexTextBox = new System.Windows.Forms.TextBox();
            this.spectrumIndexTextBox = new System.Windows.Forms.TextBox();
            this.spectrumPage = new System.Windows.Forms.TabPage();
            this.newColorPanel = new System.Windows.Forms.Panel();
            this.newColorLabel = new System.Windows.Forms.Label();
            this.originalColorLabel = new System.Windows.Forms.Label();
            this.spectrumHexLabel = new System.Windows.Forms.Label();
            this.spectrumIndexLabel = new System.Windows.Forms.Label();
            this.spectrumBrightnessLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.redUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.greenUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alphaUpDown)).BeginInit();
            this.tabControl.SuspendLayout();
            this.visualPage.SuspendLayout();
            this.spectrumPage.SuspendLayout();
            this.rgbPanel.SuspendLayout();
            this.comparePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainWheel
            // 
            this.mainWheel.BackgroundImage = global::AldaVio.Resources.ColorWheelTransparent;
            this.mainWheel.Location = new System.Drawing.Point(8, 8);
            this.mainWheel.Name = "mainWheel";
            this.mainWheel.Size = new System.Drawing.Size(204, 203);
            this.mainWheel.TabIndex = 0;
            this.mainWheel.ColorChanged += delegate { this.OnMainWheelColorChanged(this.mainWheel, EventArgs.Empty); };
            // 
            // whiteSwatch
            // 
            this.whiteSwatch.Location = new System.Drawing.Point(240, 8);
            this.whiteSwatch.Name = "whiteSwatch";
            this.whiteSwatch.Size = new System.Drawing.Size(24, 24);
            this.whiteSwatch.TabIndex = 1;
            this.whiteSwatch.Click += new System.EventHandler(this.OnWhiteSwatchClick);
            // 
            // blackSwatchButton
            // 
            this.blackSwatchButton.BackColor = System.Drawing.Color.Black;
            this.blackSwatchButton.Location = new System.Drawing.Point(240, 40);
            this.blackSwatchButton.Name = "blackSwatchButton";
            this.blackSwatchButton.Size = new System.Drawing.Size(24, 24);
            this.blackSwatchButton.TabIndex = 2;
            this.blackSwatchButton.UseVisualStyleBackColor = false;
            this.blackSwatchButton.Click += new System.EventHandler(this.OnBlackSwatchClick);
            // 
            // redLabel
            // 
            this.redLabel.AutoSize = true;
            this.redLabel.Location = new System.Drawing.Point(8, 222);
            this.redLabel.Name = "redLabel";
            this.redLabel.Size = new System.Drawing.Size(24, 16);
            this.redLabel.TabIndex = 12;
            this.redLabel.Text = "R :";
            // 
            // redUpDown
            // 
            this.redUpDown.Location = new System.Drawing.Point(40, 220);
            this.redUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.redUpDown.Name = "redUpDown";
            this.redUpDown.Size = new System.Drawing.Size(56, 20);
            this.redUpDown.TabIndex = 3;
            // 
            // greenLabel
            // 
            this.greenLabel.AutoSize = true;
            this.greenLabel.Location = new System.Drawing.Point(8, 248);
            this.greenLabel.Name = "greenLabel";
            this.greenLabel.Size = new System.Drawing.Size(24, 16);
            this.greenLabel.TabIndex = 12;
            this.greenLabel.Text = "G :";
            // 
            // greenUpDown
            // 
            this.greenUpDown.Location = new System.Drawing.Point(40, 246);
            this.greenUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.greenUpDown.Name = "greenUpDown";
            this.greenUpDown.Size = new System.Drawing.Size(56, 20);
            this.greenUpDown.TabIndex = 4;
            // 
            // blueLabel
            // 
            this.blueLabel.AutoSize = true;
            this.blueLabel.Location = new System.Drawing.Point(8, 274);
            this.blueLabel.Name = "blueLabel";
            this.blueLabel.Size = new System.Drawing.Size(25, 16);
            this.blueLabel.TabIndex = 12;
            this.blueLabel.Text = "B :";
            // 
            // blueUpDown
            // 
            this.blueUpDown.Location = new System.Drawing.Point(40, 272);
            this.blueUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.blueUpDown.Name = "blueUpDown";
            this.blueUpDown.Size = new System.Drawing.Size(56, 20);
            this.blueUpDown.TabIndex = 5;
            // 
            // alphaLabel
            // 
            this.alphaLabel.AutoSize = true;
            this.alphaLabel.Location = new System.Drawing.Point(8, 300);
            this.alphaLabel.Name = "alphaLabel";
            this.alphaLabel.Size = new System.Drawing.Size(24, 16);
            this.alphaLabel.TabIndex = 12;
            this.alphaLabel.Text = "A :";
            // 
            // alphaUpDown
            // 
            this.alphaUpDown.Location = new System.Drawing.Point(40, 298);
            this.alphaUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.alphaUpDown.Name = "alphaUpDown";
            this.alphaUpDown.Size = new System.Drawing.Size(56, 20);
            this.alphaUpDown.TabIndex = 6;
            // 
            // hueLabel
            // 
            this.hueLabel.AutoSize = true;
            this.hueLabel.Location = new System.Drawing.Point(110, 222);
            this.hueLabel.Name = "hueLabel";
            this.hueLabel.Size = new System.Drawing.Size(31, 16);
            this.hueLabel.TabIndex = 12;
            this.hueLabel.Text = "Hue :";
            // 
            // hueValueLabel
            // 
            this.hueValueLabel.AutoSize = true;
            this.hueValueLabel.Location = new System.Drawing.Point(190, 222);
            this.hueValueLabel.Name = "hueValueLabel";
            this.hueValueLabel.Size = new System.Drawing.Size(0, 16);
            this.hueValueLabel.TabIndex = 12;
            // 
            // saturationLabel
            // 
            this.saturationLabel.AutoSize = true;
            this.saturationLabel.Location = new System.Drawing.Point(110, 248);
            this.saturationLabel.Name = "saturationLabel";
            this.saturationLabel.Size = new System.Drawing.Size(65, 16);
            this.saturationLabel.TabIndex = 12;
            this.saturationLabel.Text = "Saturation :";
            // 
            // saturationValueLabel
            // 
            this.saturationValueLabel.AutoSize = true;
            this.saturationValueLabel.Location = new System.Drawing.Point(190, 248);
            this.saturationValueLabel.Name = "saturationValueLabel";
            this.saturationValueLabel.Size = new System.Drawing.Size(0, 16);
            this.saturationValueLabel.TabIndex = 12;
            // 
            // brightnessLabel
            // 
            this.brightnessLabel.AutoSize = true;
            this.brightnessLabel.Location = new System.Drawing.Point(110, 274);
            this.brightnessLabel.Name = "brightnessLabel";
            this.brightnessLabel.Size = new System.Drawing.Size(35, 16);
            this.brightnessLabel.TabIndex = 12;
            this.brightnessLabel.Text = "Value";
            // 
            // brightnessValueLabel
            // 
            this.brightnessValueLabel.AutoSize = true;
            this.brightnessValueLabel.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brightnessValueLabel.Location = new System.Drawing.Point(190, 276);
            this.brightnessValueLabel.Name = "brightnessValueLabel";
            this.brightnessValueLabel.Size = new System.Drawing.Size(0, 12);
            this.brightnessValueLabel.TabIndex = 12;
            // 
            // hexLabel
            // 
            this.hexLabel.AutoSize = true;
            this.hexLabel.Location = new System.Drawing.Point(110, 300);
            this.hexLabel.Name = "hexLabel";
            this.hexLabel.Size = new System.Drawing.Size(112, 16);
            this.hexLabel.TabIndex = 12;
            this.hexLabel.Text = "Hex Color Value :";
            // 
            // hexTextBox
            // 
            this.hexTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.hexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hexTextBox.Font = new System.Drawing.Font("DejaVu Sans Mono", 11.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexTextBox.Location = new System.Drawing.Point(110, 318);
            this.hexTextBox.Name = "hexTextBox";
            this.hexTextBox.Size = new System.Drawing.Size(86, 26);
            this.hexTextBox.TabIndex = 7;
            this.hexTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.hexTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnHexKeyDown);
            // 
            // colorIndexLabel
            // 
            this.colorIndexLabel.AutoSize = true;
            this.colorIndexLabel.Location = new System.Drawing.Point(8, 326);
            this.colorIndexLabel.Name = "colorIndexLabel";
            this.colorIndexLabel.Size = new System.Drawing.Size(82, 16);
            this.colorIndexLabel.TabIndex = 13;
            this.colorIndexLabel.Text = "Color Index :";
            // 
            // indexTextBox
            // 
            this.indexTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.indexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.indexTextBox.Location = new System.Drawing.Point(200, 322);
            this.indexTextBox.Name = "indexTextBox";
            this.indexTextBox.ReadOnly = true;
            this.indexTextBox.Size = new System.Drawing.Size(72, 20);
            this.indexTextBox.TabIndex = 10;
            // 
            // rgbPanel
            // 
            this.rgbPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(212)))), ((int)(((byte)(219)))));
            this.rgbPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rgbPanel.Controls.Add(this.mainWheel);
            this.rgbPanel.Controls.Add(this.whiteSwatch);
            this.rgbPanel.Controls.Add(this.blackSwatchButton);
            this.rgbPanel.Controls.Add(this.redUpDown);
            this.rgbPanel.Controls.Add(this.greenUpDown);
            this.rgbPanel.Controls.Add(this.blueUpDown);
            this.rgbPanel.Controls.Add(this.alphaUpDown);
            this.rgbPanel.Controls.Add(this.hueLabel);
            this.rgbPanel.Controls.Add(this.hueValueLabel);
            this.rgbPanel.Controls.Add(this.saturationValueLabel);
            this.rgbPanel.Controls.Add(this.saturationLabel);
            this.rgbPanel.Controls.Add(this.alphaLabel);
            this.rgbPanel.Controls.Add(this.hexLabel);
            this.rgbPanel.Controls.Add(this.hexTextBox);
            this.rgbPanel.Controls.Add(this.brightnessLabel);
            this.rgbPanel.Controls.Add(this.brightnessValueLabel);
            this.rgbPanel.Controls.Add(this.colorIndexLabel);
            this.rgbPanel.Controls.Add(this.indexTextBox);
            this.rgbPanel.Controls.Add(this.blueLabel);
            this.rgbPanel.Controls.Add(this.greenLabel);
            this.rgbPanel.Controls.Add(this.redLabel);
            this.rgbPanel.Location = new System.Drawing.Point(8, 8);
            this.rgbPanel.Name = "rgbPanel";
            this.rgbPanel.Size = new System.Drawing.Size(282, 350);
            this.rgbPanel.TabIndex = 9;
            // 
            // newColorLabel
            // 
            this.newColorLabel.AutoSize = true;
            this.newColorLabel.Location = new System.Drawing.Point(4, 2);
            this.newColorLabel.Name = "newColorLabel";
            this.newColorLabel.Size = new System.Drawing.Size(29, 13);
            this.newColorLabel.TabIndex = 0;
            this.newColorLabel.Text = "New";
            // 
            // newColorPanel
            // 
            this.newColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newColorPanel.Location = new System.Drawing.Point(4, 20);
            this.newColorPanel.Name = "newColorPanel";
            this.newColorPanel.Size = new System.Drawing.Size(40, 36);
            this.newColorPanel.TabIndex = 1;
            this.newColorPanel.Click += new System.EventHandler(this.OnAcceptClick);
            // 
            // originalColorLabel
            // 
            this.originalColorLabel.AutoSize = true;
            this.originalColorLabel.Location = new System.Drawing.Point(52, 2);
            this.originalColorLabel.Name = "originalColorLabel";
            this.originalColorLabel.Size = new System.Drawing.Size(42, 13);
            this.originalColorLabel.TabIndex = 2;
            this.originalColorLabel.Text = "Original";
            // 
            // originalColorPanel
            // 
            this.originalColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.originalColorPanel.Location = new System.Drawing.Point(52, 20);
            this.originalColorPanel.Name = "originalColorPanel";
            this.originalColorPanel.Size = new System.Drawing.Size(40, 36);
            this.originalColorPanel.TabIndex = 3;
            this.originalColorPanel.Click += new System.EventHandler(this.OnRestoreClick);
            // 
            // comparePanel
            // 
            this.comparePanel.Controls.Add(this.newColorLabel);
            this.comparePanel.Controls.Add(this.newColorPanel);
            this.comparePanel.Controls.Add(this.originalColorLabel);
            this.comparePanel.Controls.Add(this.originalColorPanel);
            this.comparePanel.Location = new System.Drawing.Point(8, 364);
            this.comparePanel.Name = "comparePanel";
            this.comparePanel.Size = new System.Drawing.Size(100, 62);
            this.comparePanel.TabIndex = 10;
            // 
            // whiteButton
            // 
            this.whiteButton.BackColor = System.Drawing.Color.White;
            this.whiteButton.Location = new System.Drawing.Point(116, 384);
            this.whiteButton.Name = "whiteButton";
            this.whiteButton.Size = new System.Drawing.Size(26, 26);
            this.whiteButton.TabIndex = 11;
            this.whiteButton.UseVisualStyleBackColor = false;
            this.whiteButton.Click += new System.EventHandler(this.OnWhiteClick);
            // 
            // blackButton
            // 
            this.blackButton.BackColor = System.Drawing.Color.Black;
            this.blackButton.Location = new System.Drawing.Point(145, 384);
            this.blackButton.Name = "blackButton";
            this.blackButton.Size = new System.Drawing.Size(26, 26);
            this.blackButton.TabIndex = 12;
            this.blackButton.UseVisualStyleBackColor = false;
            this.blackButton.Click += new System.EventHandler(this.OnBlackClick);
            // 
            // greenButton
            // 
            this.greenButton.BackColor = System.Drawing.Color.ForestGreen;
            this.greenButton.Location = new System.Drawing.Point(174, 384);
            this.greenButton.Name = "greenButton";
            this.greenButton.Size = new System.Drawing.Size(26, 26);
            this.greenButton.TabIndex = 13;
            this.greenButton.UseVisualStyleBackColor = false;
            this.greenButton.Click += new System.EventHandler(this.OnGreenClick);
            // 
            // blueButton
            // 
            this.blueButton.BackColor = System.Drawing.Color.Blue;
            this.blueButton.Location = new System.Drawing.Point(203, 384);
            this.blueButton.Name = "blueButton";
            this.blueButton.Size = new System.Drawing.Size(26, 26);
            this.blueButton.TabIndex = 14;
            this.blueButton.UseVisualStyleBackColor = false;
            this.blueButton.Click += new System.EventHandler(this.OnBlueClick);
            // 
            // redButton
            // 
            this.redButton.BackColor = System.Drawing.Color.Red;
            this.redButton.Location = new System.Drawing.Point(232, 384);
            this.redButton.Name = "redButton";
            this.redButton.Size = new System.Drawing.Size(26, 26);
            this.redButton.TabIndex = 15;
            this.redButton.UseVisualStyleBackColor = false;
            this.redButton.Click += new System.EventHandler(this.OnRedClick);
            // 
            // magentaButton
            // 
            this.magentaButton.BackColor = System.Drawing.Color.Magenta;
            this.magentaButton.Location = new System.Drawing.Point(261, 384);
            this.magentaButton.Name = "magentaButton";
            this.magentaButton.Size = new System.Drawing.Size(26, 26);
            this.magentaButton.TabIndex = 16;
            this.magentaButton.UseVisualStyleBackColor = false;
            this.magentaButton.Click += new System.EventHandler(this.OnMagentaClick);
            // 
            // visualPage
            // 
            this.visualPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.visualPage.Controls.Add(this.rgbPanel);
            this.visualPage.Controls.Add(this.comparePanel);
            this.visualPage.Controls.Add(this.whiteButton);
            this.visualPage.Controls.Add(this.blueButton);
            this.visualPage.Controls.Add(this.blackButton);
            this.visualPage.Controls.Add(this.greenButton);
            this.visualPage.Controls.Add(this.redButton);
            this.visualPage.Controls.Add(this.magentaButton);
            this.visualPage.Location = new System.Drawing.Point(4, 25);
            this.visualPage.Name = "visualPage";
            this.visualPage.Padding = new System.Windows.Forms.Padding(3);
            this.visualPage.Size = new System.Drawing.Size(298, 434);
            this.visualPage.TabIndex = 0;
            this.visualPage.Text = "Visual";
            // 
            // spectrumWheel
            // 
            this.spectrumWheel.Location = new System.Drawing.Point(8, 8);
            this.spectrumWheel.Name = "spectrumWheel";
            this.spectrumWheel.Size = new System.Drawing.Size(204, 203);
            this.spectrumWheel.TabIndex = 0;
            // 
            // brightnessSlider
            // 
            this.brightnessSlider.Location = new System.Drawing.Point(226, 8);
            this.brightnessSlider.Name = "brightnessSlider";
            this.brightnessSlider.Size = new System.Drawing.Size(24, 203);
            this.brightnessSlider.TabIndex = 1;
            // 
            // spectrumBrightnessLabel
            // 
            this.spectrumBrightnessLabel.AutoSize = true;
            this.spectrumBrightnessLabel.Location = new System.Drawing.Point(214, 216);
            this.spectrumBrightnessLabel.Name = "spectrumBrightnessLabel";
            this.spectrumBrightnessLabel.Size = new System.Drawing.Size(56, 13);
            this.spectrumBrightnessLabel.TabIndex = 2;
            this.spectrumBrightnessLabel.Text = "Brightness";
            // 
            // spectrumHexLabel
            // 
            this.spectrumHexLabel.AutoSize = true;
            this.spectrumHexLabel.Location = new System.Drawing.Point(8, 244);
            this.spectrumHexLabel.Name = "spectrumHexLabel";
            this.spectrumHexLabel.Size = new System.Drawing.Size(32, 13);
            this.spectrumHexLabel.TabIndex = 3;
            this.spectrumHexLabel.Text = "Hex :";
            // 
            // spectrumHexTextBox
            // 
            this.spectrumHexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spectrumHexTextBox.Location = new System.Drawing.Point(90, 240);
            this.spectrumHexTextBox.Name = "spectrumHexTextBox";
            this.spectrumHexTextBox.ReadOnly = true;
            this.spectrumHexTextBox.Size = new System.Drawing.Size(100, 20);
            this.spectrumHexTextBox.TabIndex = 4;
            // 
            // spectrumIndexLabel
            // 
            this.spectrumIndexLabel.AutoSize = true;
            this.spectrumIndexLabel.Location = new System.Drawing.Point(8, 272);
            this.spectrumIndexLabel.Name = "spectrumIndexLabel";
            this.spectrumIndexLabel.Size = new System.Drawing.Size(68, 13);
            this.spectrumIndexLabel.TabIndex = 5;
            this.spectrumIndexLabel.Text = "Color Index :";
            // 
            // spectrumIndexTextBox
            // 
            this.spectrumIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spectrumIndexTextBox.Location = new System.Drawing.Point(90, 268);
            this.spectrumIndexTextBox.Name = "spectrumIndexTextBox";
            this.spectrumIndexTextBox.ReadOnly = true;
            this.spectrumIndexTextBox.Size = new System.Drawing.Size(100, 20);
            this.spectrumIndexTextBox.TabIndex = 6;
            // 
            // spectrumPage
            // 
            this.spectrumPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.spectrumPage.Controls.Add(this.spectrumWheel);
            this.spectrumPage.Controls.Add(this.brightnessSlider);
            this.spectrumPage.Controls.Add(this.spectrumBrightnessLabel);
            this.spectrumPage.Controls.Add(this.spectrumHexLabel);
            this.spectrumPage.Controls.Add(this.spectrumHexTextBox);
            this.spectrumPage.Controls.Add(this.spectrumIndexLabel);
            this.spectrumPage.Controls.Add(this.spectrumIndexTextBox);
            this.spectrumPage.Location = new System.Drawing.Point(4, 25);
            this.spectrumPage.Name = "spectrumPage";
            this.spectrumPage.Padding = new System.Windows.Forms.Padding(3);
            this.spectrumPage.Size = new System.Drawing.Size(298, 434);
            this.spectrumPage.TabIndex = 1;
            this.spectrumPage.Text = "Spectrum";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.visualPage);
            this.tabControl.Controls.Add(this.spectrumPage);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(306, 463);
            this.tabControl.TabIndex = 9;
            // 
            // ColorUIForm
            // 
            this.Controls.Add(this.tabControl);
            this.Name = "ColorUIForm";
            this.Size = new System.Drawing.Size(306, 463);
            this.Load += new System.EventHandler(this.OnControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.redUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.greenUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alphaUpDown)).EndInit();
            this.comparePanel.ResumeLayout(false);
            this.comparePanel.PerformLayout();
            this.rgbPanel.ResumeLayout(false);
            this.rgbPanel.PerformLayout();
            this.spectrumPage.ResumeLayout(false);
            this.spectrumPage.PerformLayout();
            this.visualPage.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
