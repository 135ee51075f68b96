/*
 * Places and configures settings-form editors: positions, captions, default values, spinner
 * limits, combo items, and the preset combo's change handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


namespace ValriNor
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Each decimal array is value then flags: -2147483648 makes it negative and 65536 adds one
        /// decimal place, so {2,0,0,65536} is 0.2.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.groupControl3.Controls.Add(this.spIMColorThresh);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.spIMInterpSamples);
            this.groupControl3.Controls.Add(this.spIMHasphSubDivs);
            this.groupControl3.Controls.Add(this.spIMMaxRate);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.spIMMinRate);
            this.groupControl3.Location = new System.Drawing.Point(2, 71);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(254, 120);
            this.groupControl3.TabIndex = 6;
            this.groupControl3.Text = "Basic Parameters";
            this.labelControl31.Location = new System.Drawing.Point(134, 96);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(68, 13);
            this.labelControl31.TabIndex = 23;
            this.labelControl31.Tag = "";
            this.labelControl31.Text = "Interp Frames";
            this.spIMInterpFrames.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            -2147483648});
            this.spIMInterpFrames.Enabled = false;
            this.spIMInterpFrames.Location = new System.Drawing.Point(208, 93);
            this.spIMInterpFrames.Name = "spIMInterpFrames";
            this.spIMInterpFrames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spIMInterpFrames.Properties.IsFloatValue = false;
            this.spIMInterpFrames.Properties.Mask.EditMask = "N00";
            this.spIMInterpFrames.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spIMInterpFrames.Properties.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.spIMInterpFrames.Size = new System.Drawing.Size(39, 20);
            this.spIMInterpFrames.TabIndex = 22;
            this.labelControl30.Location = new System.Drawing.Point(144, 73);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(58, 13);
            this.labelControl30.TabIndex = 21;
            this.labelControl30.Tag = "";
            this.labelControl30.Text = "Dist. Thresh";
            this.spIMDistanceThresh.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.spIMDistanceThresh.Enabled = false;
            this.spIMDistanceThresh.Location = new System.Drawing.Point(208, 70);
            this.spIMDistanceThresh.Name = "spIMDistanceThresh";
            this.spIMDistanceThresh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spIMDistanceThresh.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spIMDistanceThresh.Size = new System.Drawing.Size(39, 20);
            this.spIMDistanceThresh.TabIndex = 20;
            this.labelControl29.Location = new System.Drawing.Point(143, 50);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(59, 13);
            this.labelControl29.TabIndex = 21;
            this.labelControl29.Tag = "";
            this.labelControl29.Text = "Nrm. Thresh";
            this.spIMNormalThresh.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.spIMNormalThresh.Enabled = false;
            this.spIMNormalThresh.Location = new System.Drawing.Point(208, 47);
            this.spIMNormalThresh.Name = "spIMNormalThresh";
            this.spIMNormalThresh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spIMNormalThresh.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spIMNormalThresh.Size = new System.Drawing.Size(39, 20);
            this.spIMNormalThresh.TabIndex = 20;
            this.labelControl16.Location = new System.Drawing.Point(149, 27);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(53, 13);
            this.labelControl16.TabIndex = 19;
            this.labelControl16.Tag = "";
            this.labelControl16.Text = "Clr. Thresh";
            this.spIMColorThresh.EditValue = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.spIMColorThresh.Enabled = false;
            this.spIMColorThresh.Location = new System.Drawing.Point(208, 24);
            this.spIMColorThresh.Name = "spIMColorThresh";
            this.spIMColorThresh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spIMColorThresh.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spIMColorThresh.Size = new System.Drawing.Size(39, 20);
            this.spIMColorThresh.TabIndex = 18;
            this.labelControl15.Location = new System.Drawing.Point(3, 96);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(76, 13);
            this.labelControl15.TabIndex = 17;
            this.labelControl15.Tag = "";
            this.labelControl15.Text = "Interp. Samples";
            this.labelControl14.Location = new System.Drawing.Point(10, 73);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(69, 13);
            this.labelControl14.TabIndex = 16;
            this.labelControl14.Tag = "";
            this.labelControl14.Text = "HSph. Subdivs";
            this.spIMInterpSamples.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spIMInterpSamples.Location = new System.Drawing.Point(85, 93);
            this.spIMInterpSamples.Name = "spIMInterpSamples";
            this.spIMInterpSamples.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spIMInterpSamples.Properties.IsFloatValue = false;
            this.spIMInterpSamples.Properties.Mask.EditMask = "N00";
            this.spIMInterpSamples.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spIMInterpSamples.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spIMInterpSamples.Size = new System.Drawing.Size(39, 20);
            this.spIMInterpSamples.TabIndex = 15;
            this.spIMHasphSubDivs.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spIMHasphSubDivs.Location = new System.Drawing.Point(85, 70);
            this.spIMHasphSubDivs.Name = "spIMHasphSubDivs";
            this.spIMHasphSubDivs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spIMHasphSubDivs.Properties.IsFloatValue = false;
            this.spIMHasphSubDivs.Properties.Mask.EditMask = "N00";
            this.spIMHasphSubDivs.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spIMHasphSubDivs.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spIMHasphSubDivs.Size = new System.Drawing.Size(39, 20);
            this.spIMHasphSubDivs.TabIndex = 14;
            this.spIMMaxRate.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spIMMaxRate.Enabled = false;
            this.spIMMaxRate.Location = new System.Drawing.Point(85, 47);
            this.spIMMaxRate.Name = "spIMMaxRate";
            this.spIMMaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spIMMaxRate.Properties.IsFloatValue = false;
            this.spIMMaxRate.Properties.Mask.EditMask = "N00";
            this.spIMMaxRate.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spIMMaxRate.Properties.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.spIMMaxRate.Size = new System.Drawing.Size(39, 20);
            this.spIMMaxRate.TabIndex = 13;
            this.labelControl13.Location = new System.Drawing.Point(33, 50);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(46, 13);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Tag = "";
            this.labelControl13.Text = "Max Rate";
            this.labelControl12.Location = new System.Drawing.Point(37, 27);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(42, 13);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Tag = "";
            this.labelControl12.Text = "Min Rate";
            this.spIMMinRate.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            -2147483648});
            this.spIMMinRate.Enabled = false;
            this.spIMMinRate.Location = new System.Drawing.Point(85, 24);
            this.spIMMinRate.Name = "spIMMinRate";
            this.spIMMinRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spIMMinRate.Properties.IsFloatValue = false;
            this.spIMMinRate.Properties.Mask.EditMask = "N00";
            this.spIMMinRate.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spIMMinRate.Properties.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.spIMMinRate.Size = new System.Drawing.Size(39, 20);
            this.spIMMinRate.TabIndex = 9;
            this.groupControl2.Controls.Add(this.cboCurrentPreset);
            this.groupControl2.Controls.Add(this.labCurrentPreset);
            this.groupControl2.Location = new System.Drawing.Point(1, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(429, 65);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Built In Presets";
            this.cboCurrentPreset.EditValue = "Medium";
            this.cboCurrentPreset.Location = new System.Drawing.Point(83, 31);
            this.cboCurrentPreset.Name = "cboCurrentPreset";
            this.cboCurrentPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCurrentPreset.Properties.Items.AddRange(new object[] {
            "Custom",
            "Very Low",
            "Low",
            "Medium",
            "High",
            "Very High"});
            this.cboCurrentPreset.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCurrentPreset.Size = new System.Drawing.Size(296, 20);
            this.cboCurrentPreset.TabIndex = 1;
            this.cboCurrentPreset.SelectedIndexChanged += new System.EventHandler(this.cboCurrentPreset_SelectedIndexChanged);
            this.labCurrentPreset.Location = new System.Drawing.Point(6, 34);
            this.labCurrentPreset.Name = "labCurrentPreset";
            this.labCurrentPreset.Size = new System.Drawing.Size(71, 13);
            this.labCurrentPreset.TabIndex = 0;
            this.labCurrentPreset.Text = "Current Preset";
            this.navBarGroupControlContainer7.Controls.Add(this.groupControl14);
            this.navBarGroupControlContainer7.Controls.Add(this.groupControl11);
            this.navBarGroupControlContainer7.Controls.Add(this.groupControl10);
            this.navBarGroupControlContainer7.Name = "navBarGroupControlContainer7";
            this.navBarGroupControlContainer7.Size = new System.Drawing.Size(433, 205);
            this.navBarGroupControlContainer7.TabIndex = 6;
            this.groupControl14.Controls.Add(this.labelControl42);
            this.groupControl14.Controls.Add(this.spLCInterpSamples);
            this.groupControl14.Controls.Add(this.cboLCFilter);
            this.groupControl14.Controls.Add(this.labelControl41);
            this.groupControl14.Controls.Add(this.chkLCUseLightCacheForGlossyRays);
            this.groupControl14.Controls.Add(this.spLCPreFilter);
            this.groupControl14.Controls.Add(this.chkLCPreFilter);
            this.groupControl14.Controls.Add(this.labelControl40);
            this.groupControl14.Location = new System.Drawing.Point(0, 125);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(430, 74);
            this.groupControl14.TabIndex = 8;
            this.groupControl14.Text = "Reconstruction Parameters";
            this.labelControl42.Location = new System.Drawing.Point(232, 52);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(76, 13);
            this.labelControl42.TabIndex = 25;
            this.labelControl42.Tag = "";
            this.labelControl42.Text = "Interp. Samples";
            this.spLCInterpSamples.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spLCInterpSamples.Location = new System.Drawing.Point(312, 49);
            this.spLCInterpSamples.Name = "spLCInterpSamples";
            this.spLCInterpSamples.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spLCInterpSamples.Properties.IsFloatValue = false;
            this.spLCInterpSamples.Properties.Mask.EditMask = "N00";
            this.spLCInterpSamples.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spLCInterpSamples.Properties.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.spLCInterpSamples.Size = new System.Drawing.Size(66, 20);
            this.spLCInterpSamples.TabIndex = 24;
            this.cboLCFilter.EditValue = "Nearest";
            this.cboLCFilter.Location = new System.Drawing.Point(312, 24);
            this.cboLCFilter.Name = "cboLCFilter";
            this.cboLCFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLCFilter.Properties.Items.AddRange(new object[] {
            "None",
            "Nearest",
            "Fixed"});
            this.cboLCFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLCFilter.Size = new System.Drawing.Size(66, 20);
            this.cboLCFilter.TabIndex = 23;
            this.labelControl41.Location = new System.Drawing.Point(284, 27);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(24, 13);
            this.labelControl41.TabIndex = 22;
            this.labelControl41.Text = "Filter";
            this.chkLCUseLightCacheForGlossyRays.Location = new System.Drawing.Point(53, 49);
            this.chkLCUseLightCacheForGlossyRays.Name = "chkLCUseLightCacheForGlossyRays";
            this.chkLCUseLightCacheForGlossyRays.Properties.Caption = "Use light cache for glossy rays";
            this.chkLCUseLightCacheForGlossyRays.Size = new System.Drawing.Size(173, 19);
            this.chkLCUseLightCacheForGlossyRays.TabIndex = 21;
            this.spLCPreFilter.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spLCPreFilter.Location = new System.Drawing.Point(69, 23);
            this.spLCPreFilter.Name = "spLCPreFilter";
            this.spLCPreFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spLCPreFilter.Properties.IsFloatValue = false;
            this.spLCPreFilter.Properties.Mask.EditMask = "N00";
            this.spLCPreFilter.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spLCPreFilter.Properties.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.spLCPreFilter.Size = new System.Drawing.Size(52, 20);
            this.spLCPreFilter.TabIndex = 20;
            this.chkLCPreFilter.Location = new System.Drawing.Point(53, 24);
            this.chkLCPreFilter.Name = "chkLCPreFilter";
            this.chkLCPreFilter.Properties.Caption = "";
            this.chkLCPreFilter.Size = new System.Drawing.Size(17, 19);
            this.chkLCPreFilter.TabIndex = 19;
            this.labelControl40.Location = new System.Drawing.Point(5, 26);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(44, 13);
            this.labelControl40.TabIndex = 18;
            this.labelControl40.Tag = "";
            this.labelControl40.Text = "Pre-Filter";
            this.groupControl11.Controls.Add(this.chkLCAdaptiveTracing);
            this.groupControl11.Controls.Add(this.chkLCShowDirectLight);
            this.groupControl11.Controls.Add(this.chkLCShowCalcPhase);
            this.groupControl11.Location = new System.Drawing.Point(304, 4);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(126, 117);
            this.groupControl11.TabIndex = 7;
            this.groupControl11.Text = "Options";
            this.chkLCAdaptiveTracing.Location = new System.Drawing.Point(5, 65);
            this.chkLCAdaptiveTracing.Name = "chkLCAdaptiveTracing";
            this.chkLCAdaptiveTracing.Properties.Caption = "Adaptive Tracing";
            this.chkLCAdaptiveTracing.Size = new System.Drawing.Size(113, 19);
            this.chkLCAdaptiveTracing.TabIndex = 4;
            this.chkLCShowDirectLight.EditValue = true;
            this.chkLCShowDirectLight.Location = new System.Drawing.Point(5, 45);
            this.chkLCShowDirectLight.Name = "chkLCShowDirectLight";
            this.chkLCShowDirectLight.Properties.Caption = "Store Direct Light";
            this.chkLCShowDirectLight.Size = new System.Drawing.Size(113, 19);
            this.chkLCShowDirectLight.TabIndex = 3;
            this.chkLCShowCalcPhase.EditValue = true;
            this.chkLCShowCalcPhase.Location = new System.Drawing.Point(5, 26);
            this.chkLCShowCalcPhase.Name = "chkLCShowCalcPhase";
            this.chkLCShowCalcPhase.Properties.Caption = "Show Calc Phase";
            this.chkLCShowCalcPhase.Size = new System.Drawing.Size(113, 19);
            this.chkLCShowCalcPhase.TabIndex = 2;
            this.groupControl10.Controls.Add(this.labelControl52);
            this.groupControl10.Controls.Add(this.spLCFilterSize);
            this.groupControl10.Controls.Add(this.labelControl51);
            this.groupControl10.Controls.Add(this.spLCDepth);
            this.groupControl10.Controls.Add(this.chkLCWorldScale);
            this.groupControl10.Controls.Add(this.labelControl44);
            this.groupControl10.Controls.Add(this.spLCNumberOfPasses);
            this.groupControl10.Controls.Add(this.spLCSampleSize);
            this.groupControl10.Controls.Add(this.labelControl46);
            this.groupControl10.Controls.Add(this.labelControl47);
            this.groupControl10.Controls.Add(this.spLCSubDivs);
            this.groupControl10.Location = new System.Drawing.Point(0, 3);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(298, 118);
            this.groupControl10.TabIndex = 6;
            this.groupControl10.Text = "Calculation Parameters";
            this.labelControl52.Location = new System.Drawing.Point(164, 49);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(46, 13);
            this.labelControl52.TabIndex = 22;
            this.labelControl52.Tag = "";
            this.labelControl52.Text = "Filter Size";
            this.spLCFilterSize.EditValue = new decimal(new int[] {
            6,
            0,
            0,
            131072});
            this.spLCFilterSize.Location = new System.Drawing.Point(216, 46);
            this.spLCFilterSize.Name = "spLCFilterSize";
            this.spLCFilterSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spLCFilterSize.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spLCFilterSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spLCFilterSize.Size = new System.Drawing.Size(52, 20);
            this.spLCFilterSize.TabIndex = 21;
            this.labelControl51.Location = new System.Drawing.Point(41, 93);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(29, 13);
            this.labelControl51.TabIndex = 20;
            this.labelControl51.Tag = "";
            this.labelControl51.Text = "Depth";
            this.spLCDepth.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spLCDepth.Location = new System.Drawing.Point(76, 90);
            this.spLCDepth.Name = "spLCDepth";
            this.spLCDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spLCDepth.Properties.IsFloatValue = false;
            this.spLCDepth.Properties.Mask.EditMask = "N00";
            this.spLCDepth.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spLCDepth.Size = new System.Drawing.Size(52, 20);
            this.spLCDepth.TabIndex = 19;
            this.chkLCWorldScale.Location = new System.Drawing.Point(188, 24);
            this.chkLCWorldScale.Name = "chkLCWorldScale";
            this.chkLCWorldScale.Properties.Caption = "World Scale";
            this.chkLCWorldScale.Size = new System.Drawing.Size(85, 19);
            this.chkLCWorldScale.TabIndex = 18;
            this.labelControl44.Location = new System.Drawing.Point(9, 71);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(61, 13);
            this.labelControl44.TabIndex = 17;
            this.labelControl44.Tag = "";
            this.labelControl44.Text = "Num. Passes";
            this.spLCNumberOfPasses.EditValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spLCNumberOfPasses.Location = new System.Drawing.Point(76, 68);
            this.spLCNumberOfPasses.Name = "spLCNumberOfPasses";
            this.spLCNumberOfPasses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spLCNumberOfPasses.Properties.IsFloatValue = false;
            this.spLCNumberOfPasses.Properties.Mask.EditMask = "N00";
            this.spLCNumberOfPasses.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spLCNumberOfPasses.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spLCNumberOfPasses.Size = new System.Drawing.Size(52, 20);
            this.spLCNumberOfPasses.TabIndex = 15;
            this.spLCSampleSize.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.spLCSampleSize.Location = new System.Drawing.Point(76, 46);
            this.spLCSampleSize.Name = "spLCSampleSize";
            this.spLCSampleSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spLCSampleSize.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spLCSampleSize.Properties.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.spLCSampleSize.Size = new System.Drawing.Size(52, 20);
            this.spLCSampleSize.TabIndex = 13;
            this.labelControl46.Location = new System.Drawing.Point(14, 46);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(56, 13);
            this.labelControl46.TabIndex = 12;
            this.labelControl46.Tag = "";
            this.labelControl46.Text = "Sample Size";
            this.labelControl47.Location = new System.Drawing.Point(33, 26);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(37, 13);
            this.labelControl47.TabIndex = 10;
            this.labelControl47.Tag = "";
            this.labelControl47.Text = "Subdivs";
            this.spLCSubDivs.EditValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spLCSubDivs.Location = new System.Drawing.Point(76, 24);
            this.spLCSubDivs.Name = "spLCSubDivs";
            this.spLCSubDivs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spLCSubDivs.Properties.IsFloatValue = false;
            this.spLCSubDivs.Properties.Mask.EditMask = "N00";
            this.spLCSubDivs.Properties.MaxValue = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.spLCSubDivs.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spLCSubDivs.Size = new System.Drawing.Size(52, 20);
            this.spLCSubDivs.TabIndex = 9;
            this.navBarGroupControlContainer8.Controls.Add(this.groupControl16);
            this.navBarGroupControlContainer8.Controls.Add(this.groupControl15);
            this.navBarGroupControlContainer8.Controls.Add(this.spISFixedSubdivs);
            this.navBarGroupControlContainer8.Controls.Add(this.labelControl57);
            this.navBarGroupControlContainer8.Controls.Add(this.cboISType);
            this.navBarGroupControlContainer8.Controls.Add(this.labelControl56);
            this.navBarGroupControlContainer8.Name = "navBarGroupControlContainer8";
            this.navBarGroupControlContainer8.Size = new System.Drawing.Size(433, 183);
            this.navBarGroupControlContainer8.TabIndex = 7;
            this.groupControl16.Controls.Add(this.chkISSDNormals);
            this.groupControl16.Controls.Add(this.chkISSDEdges);
            this.groupControl16.Controls.Add(this.chkISSDJitter);
            this.groupControl16.Controls.Add(this.spISSDNormalThreshold);
            this.groupControl16.Controls.Add(this.labelControl64);
            this.groupControl16.Controls.Add(this.spISSDThreshold);
            this.groupControl16.Controls.Add(this.labelControl61);
            this.groupControl16.Controls.Add(this.spISSDMaxRate);
            this.groupControl16.Controls.Add(this.labelControl62);
            this.groupControl16.Controls.Add(this.spISSDMinRate);
            this.groupControl16.Controls.Add(this.labelControl63);
            this.groupControl16.Location = new System.Drawing.Point(194, 33);
            this.groupControl16.Name = "groupControl16";
            this.groupControl16.Size = new System.Drawing.Size(236, 140);
            this.groupControl16.TabIndex = 27;
            this.groupControl16.Text = "Subdivision";
            this.chkISSDNormals.Location = new System.Drawing.Point(126, 111);
            this.chkISSDNormals.Name = "chkISSDNormals";
            this.chkISSDNormals.Properties.Caption = "Normals";
            this.chkISSDNormals.Size = new System.Drawing.Size(56, 19);
            this.chkISSDNormals.TabIndex = 36;
            this.chkISSDEdges.Location = new System.Drawing.Point(66, 111);
            this.chkISSDEdges.Name = "chkISSDEdges";
            this.chkISSDEdges.Properties.Caption = "Edges";
            this.chkISSDEdges.Size = new System.Drawing.Size(56, 19);
            this.chkISSDEdges.TabIndex = 35;
            this.chkISSDJitter.Location = new System.Drawing.Point(8, 111);
            this.chkISSDJitter.Name = "chkISSDJitter";
            this.chkISSDJitter.Properties.Caption = "Jitter";
            this.chkISSDJitter.Size = new System.Drawing.Size(56, 19);
            this.chkISSDJitter.TabIndex = 34;
            this.spISSDNormalThreshold.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.spISSDNormalThreshold.Location = new System.Drawing.Point(99, 89);
            this.spISSDNormalThreshold.Name = "spISSDNormalThreshold";
            this.spISSDNormalThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spISSDNormalThreshold.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spISSDNormalThreshold.Size = new System.Drawing.Size(48, 20);
            this.spISSDNormalThreshold.TabIndex = 33;
            this.labelControl64.Location = new System.Drawing.Point(10, 92);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(83, 13);
            this.labelControl64.TabIndex = 32;
            this.labelControl64.Text = "Normal Threshold";
            this.spISSDThreshold.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.spISSDThreshold.Location = new System.Drawing.Point(99, 66);
            this.spISSDThreshold.Name = "spISSDThreshold";
            this.spISSDThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spISSDThreshold.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spISSDThreshold.Size = new System.Drawing.Size(48, 20);
            this.spISSDThreshold.TabIndex = 31;
            this.labelControl61.Location = new System.Drawing.Point(46, 69);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(47, 13);
            this.labelControl61.TabIndex = 30;
            this.labelControl61.Text = "Threshold";
            this.spISSDMaxRate.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spISSDMaxRate.Location = new System.Drawing.Point(99, 43);
            this.spISSDMaxRate.Name = "spISSDMaxRate";
            this.spISSDMaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spISSDMaxRate.Properties.IsFloatValue = false;
            this.spISSDMaxRate.Properties.Mask.EditMask = "N00";
            this.spISSDMaxRate.Size = new System.Drawing.Size(48, 20);
            this.spISSDMaxRate.TabIndex = 29;
            this.labelControl62.Location = new System.Drawing.Point(47, 46);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(46, 13);
            this.labelControl62.TabIndex = 28;
            this.labelControl62.Text = "Max Rate";
            this.spISSDMinRate.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spISSDMinRate.Location = new System.Drawing.Point(99, 20);
            this.spISSDMinRate.Name = "spISSDMinRate";
            this.spISSDMinRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spISSDMinRate.Properties.IsFloatValue = false;
            this.spISSDMinRate.Properties.Mask.EditMask = "N00";
            this.spISSDMinRate.Size = new System.Drawing.Size(48, 20);
            this.spISSDMinRate.TabIndex = 27;
            this.labelControl63.Location = new System.Drawing.Point(51, 23);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(42, 13);
            this.labelControl63.TabIndex = 26;
            this.labelControl63.Text = "Min Rate";
            this.groupControl15.Controls.Add(this.spISDMCThreshold);
            this.groupControl15.Controls.Add(this.labelControl60);
            this.groupControl15.Controls.Add(this.spISDMCMaxSubdivs);
            this.groupControl15.Controls.Add(this.labelControl59);
            this.groupControl15.Controls.Add(this.spISDMCMinSubdivs);
            this.groupControl15.Controls.Add(this.labelControl58);
            this.groupControl15.Location = new System.Drawing.Point(0, 33);
            this.groupControl15.Name = "groupControl15";
            this.groupControl15.Size = new System.Drawing.Size(188, 140);
            this.groupControl15.TabIndex = 26;
            this.groupControl15.Text = "DMC";
            this.spISDMCThreshold.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spISDMCThreshold.Location = new System.Drawing.Point(81, 66);
            this.spISDMCThreshold.Name = "spISDMCThreshold";
            this.spISDMCThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spISDMCThreshold.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spISDMCThreshold.Size = new System.Drawing.Size(48, 20);
            this.spISDMCThreshold.TabIndex = 25;
            this.labelControl60.Location = new System.Drawing.Point(9, 69);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(47, 13);
            this.labelControl60.TabIndex = 24;
            this.labelControl60.Text = "Threshold";
            this.spISDMCMaxSubdivs.EditValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spISDMCMaxSubdivs.Location = new System.Drawing.Point(81, 43);
            this.spISDMCMaxSubdivs.Name = "spISDMCMaxSubdivs";
            this.spISDMCMaxSubdivs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spISDMCMaxSubdivs.Properties.IsFloatValue = false;
            this.spISDMCMaxSubdivs.Properties.Mask.EditMask = "N00";
            this.spISDMCMaxSubdivs.Size = new System.Drawing.Size(48, 20);
            this.spISDMCMaxSubdivs.TabIndex = 23;
            this.labelControl59.Location = new System.Drawing.Point(9, 46);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(60, 13);
            this.labelControl59.TabIndex = 22;
            this.labelControl59.Text = "Max Subdivs";
            this.spISDMCMinSubdivs.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spISDMCMinSubdivs.Location = new System.Drawing.Point(81, 20);
            this.spISDMCMinSubdivs.Name = "spISDMCMinSubdivs";
            this.spISDMCMinSubdivs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spISDMCMinSubdivs.Properties.IsFloatValue = false;
            this.spISDMCMinSubdivs.Properties.Mask.EditMask = "N00";
            this.spISDMCMinSubdivs.Size = new System.Drawing.Size(48, 20);
            this.spISDMCMinSubdivs.TabIndex = 21;
            this.labelControl58.Location = new System.Drawing.Point(9, 23);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(56, 13);
            this.labelControl58.TabIndex = 20;
            this.labelControl58.Text = "Min Subdivs";
            this.spISFixedSubdivs.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spISFixedSubdivs.Location = new System.Drawing.Point(322, 3);
            this.spISFixedSubdivs.Name = "spISFixedSubdivs";
            this.spISFixedSubdivs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spISFixedSubdivs.Properties.IsFloatValue = false;
        }
    }
}
