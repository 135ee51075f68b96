/*
 * Sets positions, sizes, captions, default values and change handlers for the settings form's
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ValriNor
{
    public partial class frmSettings : Form
    {
        private void InitializeComponentPart2()
        {
            //
            // groupControl6
            //
            this.groupControl6.Size = new System.Drawing.Size(280, 230);
            this.groupControl6.TabIndex = 7;
            this.groupControl6.Text = "Materials";
            //
            // checkEdit16
            //
            this.checkEdit16.EditValue = true;
            this.checkEdit16.Enabled = false;
            this.checkEdit16.Location = new System.Drawing.Point(5, 190);
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Caption = "Glossy Effects";
            this.checkEdit16.Size = new System.Drawing.Size(110, 19);
            this.checkEdit16.TabIndex = 14;
            //
            // checkEdit15
            //
            this.checkEdit15.Enabled = false;
            this.checkEdit15.Location = new System.Drawing.Point(5, 161);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "Override Mtl";
            this.checkEdit15.Size = new System.Drawing.Size(110, 19);
            this.checkEdit15.TabIndex = 12;
            //
            // labelControl10
            //
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl10.Location = new System.Drawing.Point(27, 136);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 13);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Trunsp CutOff";
            //
            // spGSMatTrunspCutOff
            //
            this.spGSMatTrunspCutOff.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.spGSMatTrunspCutOff.Location = new System.Drawing.Point(121, 133);
            this.spGSMatTrunspCutOff.Name = "spGSMatTrunspCutOff";
            this.spGSMatTrunspCutOff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spGSMatTrunspCutOff.Size = new System.Drawing.Size(49, 20);
            this.spGSMatTrunspCutOff.TabIndex = 10;
            //
            // labelControl7
            //
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl7.Location = new System.Drawing.Point(7, 113);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(89, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Max Transp Levels";
            //
            // spGSMatMaxTransLevel
            //
            this.spGSMatMaxTransLevel.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spGSMatMaxTransLevel.Location = new System.Drawing.Point(121, 110);
            this.spGSMatMaxTransLevel.Name = "spGSMatMaxTransLevel";
            this.spGSMatMaxTransLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spGSMatMaxTransLevel.Size = new System.Drawing.Size(49, 20);
            this.spGSMatMaxTransLevel.TabIndex = 8;
            //
            // chkGSMatFilterMapsForGI
            //
            this.chkGSMatFilterMapsForGI.Location = new System.Drawing.Point(119, 82);
            this.chkGSMatFilterMapsForGI.Name = "chkGSMatFilterMapsForGI";
            this.chkGSMatFilterMapsForGI.Properties.Caption = "Filter Maps for GI";
            this.chkGSMatFilterMapsForGI.Size = new System.Drawing.Size(114, 19);
            this.chkGSMatFilterMapsForGI.TabIndex = 7;
            this.chkGSMatFilterMapsForGI.Visible = false;
            //
            // chkGSMatFilterMaps
            //
            this.chkGSMatFilterMaps.EditValue = true;
            this.chkGSMatFilterMaps.Location = new System.Drawing.Point(34, 82);
            this.chkGSMatFilterMaps.Name = "chkGSMatFilterMaps";
            this.chkGSMatFilterMaps.Properties.Caption = "Filter Maps";
            this.chkGSMatFilterMaps.Size = new System.Drawing.Size(81, 19);
            this.chkGSMatFilterMaps.TabIndex = 6;
            this.chkGSMatFilterMaps.CheckedChanged += new System.EventHandler(this.chkGSMatFilterMaps_CheckedChanged);
            //
            // chkGSMatMaps
            //
            this.chkGSMatMaps.EditValue = true;
            this.chkGSMatMaps.Location = new System.Drawing.Point(5, 63);
            this.chkGSMatMaps.Name = "chkGSMatMaps";
            this.chkGSMatMaps.Properties.Caption = "Maps";
            this.chkGSMatMaps.Size = new System.Drawing.Size(110, 19);
            this.chkGSMatMaps.TabIndex = 5;
            this.chkGSMatMaps.CheckedChanged += new System.EventHandler(this.chkGSMatMaps_CheckedChanged);
            //
            // spGSMatMaxDepth
            //
            this.spGSMatMaxDepth.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spGSMatMaxDepth.Location = new System.Drawing.Point(121, 42);
            this.spGSMatMaxDepth.Name = "spGSMatMaxDepth";
            this.spGSMatMaxDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spGSMatMaxDepth.Properties.IsFloatValue = false;
            this.spGSMatMaxDepth.Properties.Mask.EditMask = "N00";
            this.spGSMatMaxDepth.Size = new System.Drawing.Size(49, 20);
            this.spGSMatMaxDepth.TabIndex = 4;
            //
            // chkGSMatMaxDepth
            //
            this.chkGSMatMaxDepth.Location = new System.Drawing.Point(34, 43);
            this.chkGSMatMaxDepth.Name = "chkGSMatMaxDepth";
            this.chkGSMatMaxDepth.Properties.Caption = "Max Depth";
            this.chkGSMatMaxDepth.Size = new System.Drawing.Size(81, 19);
            this.chkGSMatMaxDepth.TabIndex = 2;
            //
            // chkGSMatReflectRefract
            //
            this.chkGSMatReflectRefract.EditValue = true;
            this.chkGSMatReflectRefract.Location = new System.Drawing.Point(5, 24);
            this.chkGSMatReflectRefract.Name = "chkGSMatReflectRefract";
            this.chkGSMatReflectRefract.Properties.Caption = "Reflection/Refraction";
            this.chkGSMatReflectRefract.Size = new System.Drawing.Size(148, 19);
            this.chkGSMatReflectRefract.TabIndex = 1;
            this.chkGSMatReflectRefract.CheckedChanged += new System.EventHandler(this.chkGSMatReflectRefract_CheckedChanged);
            //
            // groupControl5
            //
            this.groupControl5.Controls.Add(this.chkGSLShowGIOnly);
            this.groupControl5.Controls.Add(this.chkGSLShadows);
            this.groupControl5.Controls.Add(this.chkGSLHiddenLights);
            this.groupControl5.Controls.Add(this.chkGSLDefaultLights);
            this.groupControl5.Controls.Add(this.chkGSLLights);
            this.groupControl5.Location = new System.Drawing.Point(0, 87);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(148, 146);
            this.groupControl5.TabIndex = 6;
            this.groupControl5.Text = "Lighting";
            //
            // chkGSLShowGIOnly
            //
            this.chkGSLShowGIOnly.Location = new System.Drawing.Point(7, 122);
            this.chkGSLShowGIOnly.Name = "chkGSLShowGIOnly";
            this.chkGSLShowGIOnly.Properties.Caption = "Show GI Only";
            this.chkGSLShowGIOnly.Size = new System.Drawing.Size(135, 19);
            this.chkGSLShowGIOnly.TabIndex = 4;
            //
            // chkGSLShadows
            //
            this.chkGSLShadows.EditValue = true;
            this.chkGSLShadows.Location = new System.Drawing.Point(7, 99);
            this.chkGSLShadows.Name = "chkGSLShadows";
            this.chkGSLShadows.Properties.Caption = "Shadows";
            this.chkGSLShadows.Size = new System.Drawing.Size(135, 19);
            this.chkGSLShadows.TabIndex = 3;
            //
            // chkGSLHiddenLights
            //
            this.chkGSLHiddenLights.EditValue = true;
            this.chkGSLHiddenLights.Location = new System.Drawing.Point(7, 74);
            this.chkGSLHiddenLights.Name = "chkGSLHiddenLights";
            this.chkGSLHiddenLights.Properties.Caption = "Hidden Lights";
            this.chkGSLHiddenLights.Size = new System.Drawing.Size(135, 19);
            this.chkGSLHiddenLights.TabIndex = 2;
            //
            // chkGSLDefaultLights
            //
            this.chkGSLDefaultLights.EditValue = true;
            this.chkGSLDefaultLights.Location = new System.Drawing.Point(8, 49);
            this.chkGSLDefaultLights.Name = "chkGSLDefaultLights";
            this.chkGSLDefaultLights.Properties.Caption = "Default Lights";
            this.chkGSLDefaultLights.Size = new System.Drawing.Size(135, 19);
            this.chkGSLDefaultLights.TabIndex = 1;
            //
            // chkGSLLights
            //
            this.chkGSLLights.EditValue = true;
            this.chkGSLLights.Location = new System.Drawing.Point(8, 24);
            this.chkGSLLights.Name = "chkGSLLights";
            this.chkGSLLights.Properties.Caption = "Lights";
            this.chkGSLLights.Size = new System.Drawing.Size(116, 19);
            this.chkGSLLights.TabIndex = 0;
            //
            // groupControl4
            //
            this.groupControl4.Controls.Add(this.chkGSGeoFBFC);
            this.groupControl4.Controls.Add(this.chkGSGeoDisplacement);
            this.groupControl4.Location = new System.Drawing.Point(0, 3);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(148, 78);
            this.groupControl4.TabIndex = 5;
            this.groupControl4.Text = "Geometry";
            //
            // chkGSGeoFBFC
            //
            this.chkGSGeoFBFC.EditValue = true;
            this.chkGSGeoFBFC.Location = new System.Drawing.Point(8, 49);
            this.chkGSGeoFBFC.Name = "chkGSGeoFBFC";
            this.chkGSGeoFBFC.Properties.Caption = "Force back face culling";
            this.chkGSGeoFBFC.Size = new System.Drawing.Size(135, 19);
            this.chkGSGeoFBFC.TabIndex = 1;
            //
            // chkGSGeoDisplacement
            //
            this.chkGSGeoDisplacement.EditValue = true;
            this.chkGSGeoDisplacement.Location = new System.Drawing.Point(8, 24);
            this.chkGSGeoDisplacement.Name = "chkGSGeoDisplacement";
            this.chkGSGeoDisplacement.Properties.Caption = "Displacement";
            this.chkGSGeoDisplacement.Size = new System.Drawing.Size(116, 19);
            this.chkGSGeoDisplacement.TabIndex = 0;
            //
            // navBarGroupControlContainer4
            //
            this.navBarGroupControlContainer4.Controls.Add(this.chkCMAdaptationOnly);
            this.navBarGroupControlContainer4.Controls.Add(this.chkCMClampOutput);
            this.navBarGroupControlContainer4.Controls.Add(this.chkCMSubPixelMapping);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl21);
            this.navBarGroupControlContainer4.Controls.Add(this.spCMClampLevel);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl20);
            this.navBarGroupControlContainer4.Controls.Add(this.spCMGama);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl19);
            this.navBarGroupControlContainer4.Controls.Add(this.spCMBrightMultiplier);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl18);
            this.navBarGroupControlContainer4.Controls.Add(this.spCMDarkMultiplier);
            this.navBarGroupControlContainer4.Controls.Add(this.cboCMType);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl17);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(433, 131);
            this.navBarGroupControlContainer4.TabIndex = 3;
            //
            // chkCMAdaptationOnly
            //
            this.chkCMAdaptationOnly.Location = new System.Drawing.Point(190, 78);
            this.chkCMAdaptationOnly.Name = "chkCMAdaptationOnly";
            this.chkCMAdaptationOnly.Properties.Caption = "Adaptation Only";
            this.chkCMAdaptationOnly.Size = new System.Drawing.Size(135, 19);
            this.chkCMAdaptationOnly.TabIndex = 44;
            //
            // chkCMClampOutput
            //
            this.chkCMClampOutput.Location = new System.Drawing.Point(190, 52);
            this.chkCMClampOutput.Name = "chkCMClampOutput";
            this.chkCMClampOutput.Properties.Caption = "Clamp Output";
            this.chkCMClampOutput.Size = new System.Drawing.Size(135, 19);
            this.chkCMClampOutput.TabIndex = 43;
            //
            // chkCMSubPixelMapping
            //
            this.chkCMSubPixelMapping.Location = new System.Drawing.Point(190, 26);
            this.chkCMSubPixelMapping.Name = "chkCMSubPixelMapping";
            this.chkCMSubPixelMapping.Properties.Caption = "Sub - Pixel Mapping";
            this.chkCMSubPixelMapping.Size = new System.Drawing.Size(135, 19);
            this.chkCMSubPixelMapping.TabIndex = 42;
            //
            // labelControl21
            //
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl21.Location = new System.Drawing.Point(34, 107);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(57, 13);
            this.labelControl21.TabIndex = 41;
            this.labelControl21.Text = "Clamp Level";
            //
            // spCMClampLevel
            //
            this.spCMClampLevel.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.spCMClampLevel.Location = new System.Drawing.Point(102, 104);
            this.spCMClampLevel.Name = "spCMClampLevel";
            this.spCMClampLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spCMClampLevel.Size = new System.Drawing.Size(49, 20);
            this.spCMClampLevel.TabIndex = 40;
            //
            // labelControl20
            //
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl20.Location = new System.Drawing.Point(64, 81);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(27, 13);
            this.labelControl20.TabIndex = 39;
            this.labelControl20.Text = "Gama";
            //
            // spCMGama
            //
            this.spCMGama.EditValue = new decimal(new int[] {
            22,
            0,
            0,
            65536});
            this.spCMGama.Location = new System.Drawing.Point(102, 78);
            this.spCMGama.Name = "spCMGama";
            this.spCMGama.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spCMGama.Size = new System.Drawing.Size(49, 20);
            this.spCMGama.TabIndex = 38;
            //
            // labelControl19
            //
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl19.Location = new System.Drawing.Point(40, 55);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(51, 13);
            this.labelControl19.TabIndex = 37;
            this.labelControl19.Text = "Burn Value";
            //
            // spCMBrightMultiplier
            //
            this.spCMBrightMultiplier.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.spCMBrightMultiplier.Location = new System.Drawing.Point(102, 52);
            this.spCMBrightMultiplier.Name = "spCMBrightMultiplier";
            this.spCMBrightMultiplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spCMBrightMultiplier.Size = new System.Drawing.Size(49, 20);
            this.spCMBrightMultiplier.TabIndex = 36;
            //
            // labelControl18
            //
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl18.Location = new System.Drawing.Point(18, 29);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(73, 13);
            this.labelControl18.TabIndex = 35;
            this.labelControl18.Text = "Bright Multiplier";
            //
            // spCMDarkMultiplier
            //
            this.spCMDarkMultiplier.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.spCMDarkMultiplier.Location = new System.Drawing.Point(102, 26);
            this.spCMDarkMultiplier.Name = "spCMDarkMultiplier";
            this.spCMDarkMultiplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spCMDarkMultiplier.Size = new System.Drawing.Size(49, 20);
            this.spCMDarkMultiplier.TabIndex = 34;
            this.spCMDarkMultiplier.EditValueChanged += new System.EventHandler(this.spCMDarkMultiplier_EditValueChanged);
            //
            // cboCMType
            //
            this.cboCMType.EditValue = "Reinhard";
            this.cboCMType.Location = new System.Drawing.Point(102, 0);
            this.cboCMType.Name = "cboCMType";
            this.cboCMType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCMType.Properties.Items.AddRange(new object[] {
            "Linear Multiply",
            "Exponential",
            "HSV Exponential",
            "Intensity Exponential",
            "Gamma Correction",
            "Intensity Gamma",
            "Reinhard"});
            this.cboCMType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCMType.Size = new System.Drawing.Size(289, 20);
            this.cboCMType.TabIndex = 33;
            //
            // labelControl17
            //
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl17.Location = new System.Drawing.Point(67, 3);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(24, 13);
            this.labelControl17.TabIndex = 32;
            this.labelControl17.Text = "Type";
            //
            // navBarGroupControlContainer5
            //
            this.navBarGroupControlContainer5.Controls.Add(this.grpGISecondaryBounces);
            this.navBarGroupControlContainer5.Controls.Add(this.grpGIPrimaryBounces);
            this.navBarGroupControlContainer5.Controls.Add(this.grpGIPostProcessing);
            this.navBarGroupControlContainer5.Controls.Add(this.grpGICaustics);
            this.navBarGroupControlContainer5.Controls.Add(this.chkGIOn);
            this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
            this.navBarGroupControlContainer5.Size = new System.Drawing.Size(433, 201);
            this.navBarGroupControlContainer5.TabIndex = 4;
            //
            // grpGISecondaryBounces
            //
            this.grpGISecondaryBounces.Controls.Add(this.cboGISecondaryEngine);
            this.grpGISecondaryBounces.Controls.Add(this.labelControl27);
            this.grpGISecondaryBounces.Controls.Add(this.labelControl28);
            this.grpGISecondaryBounces.Controls.Add(this.spGISecondaryMultiplier);
            this.grpGISecondaryBounces.Location = new System.Drawing.Point(-1, 144);
            this.grpGISecondaryBounces.Name = "grpGISecondaryBounces";
            this.grpGISecondaryBounces.Size = new System.Drawing.Size(431, 50);
            this.grpGISecondaryBounces.TabIndex = 7;
            this.grpGISecondaryBounces.Text = "Secondary Bounces";
            //
            // cboGISecondaryEngine
            //
            this.cboGISecondaryEngine.EditValue = "Light Cache";
            this.cboGISecondaryEngine.Location = new System.Drawing.Point(181, 23);
            this.cboGISecondaryEngine.Name = "cboGISecondaryEngine";
            this.cboGISecondaryEngine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGISecondaryEngine.Properties.Items.AddRange(new object[] {
            "None",
            "Photon Map",
            "Quasi Monte-Carlo (Direct rQMC Integration)",
            "Light Cache"});
            this.cboGISecondaryEngine.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGISecondaryEngine.Size = new System.Drawing.Size(198, 20);
            this.cboGISecondaryEngine.TabIndex = 16;
            //
            // labelControl27
            //
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl27.Location = new System.Drawing.Point(126, 26);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(46, 13);
            this.labelControl27.TabIndex = 15;
            this.labelControl27.Text = "GI Engine";
            //
            // labelControl28
            //
            this.labelControl28.Location = new System.Drawing.Point(6, 26);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(42, 13);
            this.labelControl28.TabIndex = 10;
            this.labelControl28.Tag = "";
            this.labelControl28.Text = "Multiplier";
            //
            // spGISecondaryMultiplier
            //
            this.spGISecondaryMultiplier.EditValue = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.spGISecondaryMultiplier.Location = new System.Drawing.Point(62, 23);
            this.spGISecondaryMultiplier.Name = "spGISecondaryMultiplier";
            this.spGISecondaryMultiplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spGISecondaryMultiplier.Size = new System.Drawing.Size(39, 20);
            this.spGISecondaryMultiplier.TabIndex = 9;
            //
            // grpGIPrimaryBounces
            //
            this.grpGIPrimaryBounces.Controls.Add(this.cboGIPrimaryEngine);
            this.grpGIPrimaryBounces.Controls.Add(this.labelControl26);
            this.grpGIPrimaryBounces.Controls.Add(this.labelControl25);
            this.grpGIPrimaryBounces.Controls.Add(this.spGIPrimaryMultiplier);
            this.grpGIPrimaryBounces.Location = new System.Drawing.Point(-2, 88);
            this.grpGIPrimaryBounces.Name = "grpGIPrimaryBounces";
            this.grpGIPrimaryBounces.Size = new System.Drawing.Size(432, 50);
            this.grpGIPrimaryBounces.TabIndex = 6;
            this.grpGIPrimaryBounces.Text = "Primary Bounces";
            //
            // cboGIPrimaryEngine
            //
            this.cboGIPrimaryEngine.EditValue = "Irradiance Map";
            this.cboGIPrimaryEngine.Location = new System.Drawing.Point(181, 23);
            this.cboGIPrimaryEngine.Name = "cboGIPrimaryEngine";
            this.cboGIPrimaryEngine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGIPrimaryEngine.Properties.Items.AddRange(new object[] {
            "Irradiance Map",
            "Photon Map",
            "Quasi Monte-Carlo (Direct DMC Integration)",
            "Light Cache"});
            this.cboGIPrimaryEngine.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGIPrimaryEngine.Size = new System.Drawing.Size(198, 20);
            this.cboGIPrimaryEngine.TabIndex = 16;
            //
            // labelControl26
            //
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl26.Location = new System.Drawing.Point(126, 26);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(46, 13);
            this.labelControl26.TabIndex = 15;
            this.labelControl26.Text = "GI Engine";
            //
            // labelControl25
            //
            this.labelControl25.Location = new System.Drawing.Point(6, 26);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(42, 13);
            this.labelControl25.TabIndex = 10;
            this.labelControl25.Tag = "";
            this.labelControl25.Text = "Multiplier";
            //
            // spGIPrimaryMultiplier
            //
            this.spGIPrimaryMultiplier.EditValue = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.spGIPrimaryMultiplier.Location = new System.Drawing.Point(62, 23);
            this.spGIPrimaryMultiplier.Name = "spGIPrimaryMultiplier";
            this.spGIPrimaryMultiplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spGIPrimaryMultiplier.Size = new System.Drawing.Size(39, 20);
            this.spGIPrimaryMultiplier.TabIndex = 9;
            //
            // grpGIPostProcessing
            //
            this.grpGIPostProcessing.Controls.Add(this.labelControl24);
            this.grpGIPostProcessing.Controls.Add(this.spGIContrastBase);
            this.grpGIPostProcessing.Controls.Add(this.labelControl23);
            this.grpGIPostProcessing.Controls.Add(this.spGIContrast);
            this.grpGIPostProcessing.Controls.Add(this.labelControl22);
            this.grpGIPostProcessing.Controls.Add(this.spGISaturation);
            this.grpGIPostProcessing.Location = new System.Drawing.Point(165, 5);
            this.grpGIPostProcessing.Name = "grpGIPostProcessing";
            this.grpGIPostProcessing.Size = new System.Drawing.Size(265, 76);
            this.grpGIPostProcessing.TabIndex = 5;
            this.grpGIPostProcessing.Text = "Post-processing";
            //
            // labelControl24
            //
            this.labelControl24.Location = new System.Drawing.Point(98, 49);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(68, 13);
            this.labelControl24.TabIndex = 12;
            this.labelControl24.Tag = "";
            this.labelControl24.Text = "Contrast Base";
            //
            // spGIContrastBase
            //
            this.spGIContrastBase.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spGIContrastBase.Location = new System.Drawing.Point(180, 46);
            this.spGIContrastBase.Name = "spGIContrastBase";
            this.spGIContrastBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spGIContrastBase.Size = new System.Drawing.Size(39, 20);
            this.spGIContrastBase.TabIndex = 11;
            //
            // labelControl23
            //
            this.labelControl23.Location = new System.Drawing.Point(124, 26);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(42, 13);
            this.labelControl23.TabIndex = 10;
            this.labelControl23.Tag = "";
            this.labelControl23.Text = "Contrast";
            //
            // spGIContrast
            //
            this.spGIContrast.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.spGIContrast.Location = new System.Drawing.Point(180, 23);
            this.spGIContrast.Name = "spGIContrast";
            this.spGIContrast.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spGIContrast.Size = new System.Drawing.Size(39, 20);
            this.spGIContrast.TabIndex = 9;
            //
            // labelControl22
            //
            this.labelControl22.Location = new System.Drawing.Point(10, 26);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(50, 13);
            this.labelControl22.TabIndex = 8;
            this.labelControl22.Tag = "";
            this.labelControl22.Text = "Saturation";
            //
            // spGISaturation
            //
            this.spGISaturation.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.spGISaturation.Location = new System.Drawing.Point(66, 23);
            this.spGISaturation.Name = "spGISaturation";
            this.spGISaturation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spGISaturation.Size = new System.Drawing.Size(39, 20);
            this.spGISaturation.TabIndex = 7;
            //
            // grpGICaustics
            //
            this.grpGICaustics.Controls.Add(this.chkGIRefractive);
            this.grpGICaustics.Controls.Add(this.chkGIReflective);
            this.grpGICaustics.Location = new System.Drawing.Point(41, 5);
            this.grpGICaustics.Name = "grpGICaustics";
            this.grpGICaustics.Size = new System.Drawing.Size(118, 76);
            this.grpGICaustics.TabIndex = 4;
            this.grpGICaustics.Text = "GI Caustics";
            //
            // chkGIRefractive
            //
            this.chkGIRefractive.EditValue = true;
            this.chkGIRefractive.Location = new System.Drawing.Point(8, 47);
            this.chkGIRefractive.Name = "chkGIRefractive";
            this.chkGIRefractive.Properties.Caption = "Refractive";
            this.chkGIRefractive.Size = new System.Drawing.Size(86, 19);
            this.chkGIRefractive.TabIndex = 2;
            //
            // chkGIReflective
            //
            this.chkGIReflective.Location = new System.Drawing.Point(8, 23);
            this.chkGIReflective.Name = "chkGIReflective";
            this.chkGIReflective.Properties.Caption = "Reflective";
            this.chkGIReflective.Size = new System.Drawing.Size(86, 19);
            this.chkGIReflective.TabIndex = 1;
            //
            // chkGIOn
            //
            this.chkGIOn.EditValue = true;
            this.chkGIOn.Location = new System.Drawing.Point(3, 3);
            this.chkGIOn.Name = "chkGIOn";
            this.chkGIOn.Properties.Caption = "On";
            this.chkGIOn.Size = new System.Drawing.Size(41, 19);
            this.chkGIOn.TabIndex = 3;
            //
            // navBarGroupControlContainer6
            //
            this.navBarGroupControlContainer6.Controls.Add(this.groupControl13);
            this.navBarGroupControlContainer6.Controls.Add(this.groupControl12);
            this.navBarGroupControlContainer6.Controls.Add(this.groupControl9);
            this.navBarGroupControlContainer6.Controls.Add(this.groupControl3);
            this.navBarGroupControlContainer6.Controls.Add(this.groupControl2);
            this.navBarGroupControlContainer6.Name = "navBarGroupControlContainer6";
            this.navBarGroupControlContainer6.Size = new System.Drawing.Size(433, 351);
            this.navBarGroupControlContainer6.TabIndex = 5;
            //
            // groupControl13
            //
            this.groupControl13.Controls.Add(this.chkIMCheckSampleVisibility);
            this.groupControl13.Controls.Add(this.chkIMRandomizeSamples);
            this.groupControl13.Controls.Add(this.chkIMMultipass);
            this.groupControl13.Controls.Add(this.cboIMSampleLookup);
            this.groupControl13.Controls.Add(this.labelControl50);
            this.groupControl13.Controls.Add(this.cboIMInterpolationType);
            this.groupControl13.Controls.Add(this.labelControl49);
            this.groupControl13.Location = new System.Drawing.Point(3, 248);
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Size = new System.Drawing.Size(427, 96);
            this.groupControl13.TabIndex = 9;
            this.groupControl13.Text = "Advanced Options";
            //
            // chkIMCheckSampleVisibility
            //
            this.chkIMCheckSampleVisibility.Location = new System.Drawing.Point(250, 70);
            this.chkIMCheckSampleVisibility.Name = "chkIMCheckSampleVisibility";
            this.chkIMCheckSampleVisibility.Properties.Caption = "Check Sample Visibility";
            this.chkIMCheckSampleVisibility.Size = new System.Drawing.Size(131, 19);
            this.chkIMCheckSampleVisibility.TabIndex = 8;
            //
            // chkIMRandomizeSamples
            //
            this.chkIMRandomizeSamples.Location = new System.Drawing.Point(250, 46);
            this.chkIMRandomizeSamples.Name = "chkIMRandomizeSamples";
            this.chkIMRandomizeSamples.Properties.Caption = "Randomize Samples";
            this.chkIMRandomizeSamples.Size = new System.Drawing.Size(113, 19);
            this.chkIMRandomizeSamples.TabIndex = 7;
            //
            // chkIMMultipass
            //
            this.chkIMMultipass.Location = new System.Drawing.Point(250, 22);
            this.chkIMMultipass.Name = "chkIMMultipass";
            this.chkIMMultipass.Properties.Caption = "Multipass";
            this.chkIMMultipass.Size = new System.Drawing.Size(113, 19);
            this.chkIMMultipass.TabIndex = 6;
            //
            // cboIMSampleLookup
            //
            this.cboIMSampleLookup.EditValue = "Density-based (best)";
            this.cboIMSampleLookup.Location = new System.Drawing.Point(102, 48);
            this.cboIMSampleLookup.Name = "cboIMSampleLookup";
            this.cboIMSampleLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIMSampleLookup.Properties.Items.AddRange(new object[] {
            "Quad Balanced (good)",
            "Nearest (Draft)",
            "Overlapping (Verygood/fast)",
            "Density-based (best)"});
            this.cboIMSampleLookup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIMSampleLookup.Size = new System.Drawing.Size(142, 20);
            this.cboIMSampleLookup.TabIndex = 5;
            //
            // labelControl50
            //
            this.labelControl50.Location = new System.Drawing.Point(25, 51);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(71, 13);
            this.labelControl50.TabIndex = 4;
            this.labelControl50.Text = "Sample Lookup";
            //
            // cboIMInterpolationType
            //
            this.cboIMInterpolationType.EditValue = "Least Squares Fit";
            this.cboIMInterpolationType.Location = new System.Drawing.Point(102, 23);
            this.cboIMInterpolationType.Name = "cboIMInterpolationType";
            this.cboIMInterpolationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIMInterpolationType.Properties.Items.AddRange(new object[] {
            "Weighted Average",
            "Least Squares Fit",
            "Delone Triangulation",
            "Least Squares / Voronoi Weights"});
            this.cboIMInterpolationType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIMInterpolationType.Size = new System.Drawing.Size(142, 20);
            this.cboIMInterpolationType.TabIndex = 3;
            //
            // labelControl49
            //
            this.labelControl49.Location = new System.Drawing.Point(7, 25);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(89, 13);
            this.labelControl49.TabIndex = 2;
            this.labelControl49.Text = "Interpolation Type";
            //
            // groupControl12
            //
            this.groupControl12.Controls.Add(this.cboIMScale);
            this.groupControl12.Controls.Add(this.labelControl48);
            this.groupControl12.Controls.Add(this.labelControl45);
            this.groupControl12.Controls.Add(this.spIMDESubdivs);
            this.groupControl12.Controls.Add(this.labelControl43);
            this.groupControl12.Controls.Add(this.spIMDERadius);
            this.groupControl12.Controls.Add(this.chkIMDEOn);
            this.groupControl12.Location = new System.Drawing.Point(2, 194);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new System.Drawing.Size(428, 50);
            this.groupControl12.TabIndex = 8;
            this.groupControl12.Text = "Detail Enhancement";
            //
            // cboIMScale
            //
            this.cboIMScale.EditValue = "Screen";
            this.cboIMScale.Location = new System.Drawing.Point(284, 23);
            this.cboIMScale.Name = "cboIMScale";
            this.cboIMScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIMScale.Properties.Items.AddRange(new object[] {
            "Screen",
            "World"});
            this.cboIMScale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIMScale.Size = new System.Drawing.Size(94, 20);
            this.cboIMScale.TabIndex = 26;
            //
            // labelControl48
            //
            this.labelControl48.Location = new System.Drawing.Point(253, 26);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(25, 13);
            this.labelControl48.TabIndex = 25;
            this.labelControl48.Tag = "";
            this.labelControl48.Text = "Scale";
            //
            // labelControl45
            //
            this.labelControl45.Location = new System.Drawing.Point(138, 26);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(62, 13);
            this.labelControl45.TabIndex = 23;
            this.labelControl45.Tag = "";
            this.labelControl45.Text = "Subdivs Multi";
            //
            // spIMDESubdivs
            //
            this.spIMDESubdivs.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.spIMDESubdivs.Location = new System.Drawing.Point(206, 23);
            this.spIMDESubdivs.Name = "spIMDESubdivs";
            this.spIMDESubdivs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spIMDESubdivs.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spIMDESubdivs.Size = new System.Drawing.Size(39, 20);
            this.spIMDESubdivs.TabIndex = 22;
            //
            // labelControl43
            //
            this.labelControl43.Location = new System.Drawing.Point(55, 26);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(32, 13);
            this.labelControl43.TabIndex = 21;
            this.labelControl43.Tag = "";
            this.labelControl43.Text = "Radius";
            //
            // spIMDERadius
            //
            this.spIMDERadius.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spIMDERadius.Location = new System.Drawing.Point(93, 23);
            this.spIMDERadius.Name = "spIMDERadius";
            this.spIMDERadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spIMDERadius.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spIMDERadius.Size = new System.Drawing.Size(39, 20);
            this.spIMDERadius.TabIndex = 20;
            //
            // chkIMDEOn
            //
            this.chkIMDEOn.Location = new System.Drawing.Point(5, 23);
            this.chkIMDEOn.Name = "chkIMDEOn";
            this.chkIMDEOn.Properties.Caption = "On";
            this.chkIMDEOn.Size = new System.Drawing.Size(39, 19);
            this.chkIMDEOn.TabIndex = 5;
            //
            // groupControl9
            //
            this.groupControl9.Controls.Add(this.chkIMShowSamples);
            this.groupControl9.Controls.Add(this.chkIMShowDirectLight);
            this.groupControl9.Controls.Add(this.chkIMShowCalcPhase);
            this.groupControl9.Location = new System.Drawing.Point(262, 71);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(168, 120);
            this.groupControl9.TabIndex = 7;
            this.groupControl9.Text = "Options";
            //
            // chkIMShowSamples
            //
            this.chkIMShowSamples.Location = new System.Drawing.Point(5, 74);
            this.chkIMShowSamples.Name = "chkIMShowSamples";
            this.chkIMShowSamples.Properties.Caption = "Show Samples";
            this.chkIMShowSamples.Size = new System.Drawing.Size(113, 19);
            this.chkIMShowSamples.TabIndex = 4;
            //
            // chkIMShowDirectLight
            //
            this.chkIMShowDirectLight.EditValue = true;
            this.chkIMShowDirectLight.Location = new System.Drawing.Point(5, 50);
            this.chkIMShowDirectLight.Name = "chkIMShowDirectLight";
            this.chkIMShowDirectLight.Properties.Caption = "Store Direct Light";
            this.chkIMShowDirectLight.Size = new System.Drawing.Size(113, 19);
            this.chkIMShowDirectLight.TabIndex = 3;
            //
            // chkIMShowCalcPhase
            //
            this.chkIMShowCalcPhase.EditValue = true;
            this.chkIMShowCalcPhase.Location = new System.Drawing.Point(5, 26);
            this.chkIMShowCalcPhase.Name = "chkIMShowCalcPhase";
            this.chkIMShowCalcPhase.Properties.Caption = "Show Calc Phase";
            this.chkIMShowCalcPhase.Size = new System.Drawing.Size(113, 19);
            this.chkIMShowCalcPhase.TabIndex = 2;
            //
            // groupControl3
            //
            this.groupControl3.Controls.Add(this.labelControl31);
            this.groupControl3.Controls.Add(this.spIMInterpFrames);
            this.groupControl3.Controls.Add(this.labelControl30);
            this.groupControl3.Controls.Add(this.spIMDistanceThresh);
            this.groupControl3.Controls.Add(this.labelControl29);
            this.groupControl3.Controls.Add(this.spIMNormalThresh);
            this.groupControl3.Controls.Add(this.labelControl16);
        }
    }
}
