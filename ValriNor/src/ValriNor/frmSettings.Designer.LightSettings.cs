/*
 * Finishes building the settings dialog: per-light editors, nav groups and buttons, then closes
 * every pending EndInit and ResumeLayout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;


namespace ValriNor
{
    public partial class frmSettings : Form
    {
        private void InitializeComponentPart4(){
            this.spISFixedSubdivs.Properties.Mask.EditMask = "N00";
            this.spISFixedSubdivs.Size = new System.Drawing.Size(48, 20);
            this.spISFixedSubdivs.TabIndex = 25;
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(250, 6);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(66, 13);
            this.labelControl57.TabIndex = 24;
            this.labelControl57.Text = "Fixed Subdivs";
            // 
            // cboISType
            // 
            this.cboISType.EditValue = "Adaptive Subdivision";
            this.cboISType.Location = new System.Drawing.Point(45, 3);
            this.cboISType.Name = "cboISType";
            this.cboISType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboISType.Properties.Items.AddRange(new object[] {
            "Fixed",
            "Adapive QMC",
            "Adaptive Subdivision"});
            this.cboISType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboISType.Size = new System.Drawing.Size(198, 20);
            this.cboISType.TabIndex = 23;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(15, 6);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(24, 13);
            this.labelControl56.TabIndex = 22;
            this.labelControl56.Text = "Type";
            // 
            // navBarGroupControlContainer9
            // 
            this.navBarGroupControlContainer9.Controls.Add(this.cboLightList);
            this.navBarGroupControlContainer9.Controls.Add(this.labelControl99);
            this.navBarGroupControlContainer9.Controls.Add(this.groupControl17);
            this.navBarGroupControlContainer9.Name = "navBarGroupControlContainer9";
            this.navBarGroupControlContainer9.Size = new System.Drawing.Size(433, 186);
            this.navBarGroupControlContainer9.TabIndex = 8;
            // 
            // cboLightList
            // 
            this.cboLightList.EditValue = "";
            this.cboLightList.Location = new System.Drawing.Point(101, 0);
            this.cboLightList.Name = "cboLightList";
            this.cboLightList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLightList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLightList.Size = new System.Drawing.Size(329, 20);
            this.cboLightList.TabIndex = 21;
            this.cboLightList.SelectedIndexChanged += new System.EventHandler(this.cboLightList_SelectedIndexChanged);
            // 
            // labelControl99
            // 
            this.labelControl99.Location = new System.Drawing.Point(3, 3);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(92, 13);
            this.labelControl99.TabIndex = 20;
            this.labelControl99.Tag = "";
            this.labelControl99.Text = "Lights In the Scene";
            // 
            // groupControl17
            // 
            this.groupControl17.Controls.Add(this.groupBox1);
            this.groupControl17.Controls.Add(this.optLIGHTBack);
            this.groupControl17.Controls.Add(this.optLIGHTFront);
            this.groupControl17.Controls.Add(this.optLIGHTRight);
            this.groupControl17.Controls.Add(this.optLIGHTLeft);
            this.groupControl17.Controls.Add(this.optLIGHTUp);
            this.groupControl17.Controls.Add(this.optLIGHTDown);
            this.groupControl17.Controls.Add(this.label1);
            this.groupControl17.Controls.Add(this.labelControl91);
            this.groupControl17.Controls.Add(this.spnLIGHTVSize);
            this.groupControl17.Controls.Add(this.labelControl92);
            this.groupControl17.Controls.Add(this.spnLIGHTUSize);
            this.groupControl17.Controls.Add(this.labelControl93);
            this.groupControl17.Controls.Add(this.spnLIGHTCutOffThreshold);
            this.groupControl17.Controls.Add(this.labelControl94);
            this.groupControl17.Controls.Add(this.spnLIGHTIntensity);
            this.groupControl17.Controls.Add(this.labelControl95);
            this.groupControl17.Controls.Add(this.spnLIGHTCausticSubdivs);
            this.groupControl17.Controls.Add(this.labelControl96);
            this.groupControl17.Controls.Add(this.spnLIGHTPhotonSubdivs);
            this.groupControl17.Controls.Add(this.labelControl97);
            this.groupControl17.Controls.Add(this.spnLIGHTShadowBias);
            this.groupControl17.Controls.Add(this.labelControl98);
            this.groupControl17.Controls.Add(this.spnLIGHTSubDivs);
            this.groupControl17.Controls.Add(this.chkLIGHTShadows);
            this.groupControl17.Controls.Add(this.chkLIGHTLightPortal);
            this.groupControl17.Controls.Add(this.chkLIGHTDoubleSided);
            this.groupControl17.Controls.Add(this.chkLIGHTNoDecay);
            this.groupControl17.Controls.Add(this.chkLIGHTInvisible);
            this.groupControl17.Controls.Add(this.chkLIGHTEnabled);
            this.groupControl17.Enabled = false;
            this.groupControl17.Location = new System.Drawing.Point(3, 26);
            this.groupControl17.Name = "groupControl17";
            this.groupControl17.Size = new System.Drawing.Size(427, 154);
            this.groupControl17.TabIndex = 19;
            this.groupControl17.Text = "Selected Light Settings";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optOmni);
            this.groupBox1.Controls.Add(this.opRect);
            this.groupBox1.Location = new System.Drawing.Point(254, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(164, 30);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            // 
            // optOmni
            // 
            this.optOmni.AutoSize = true;
            this.optOmni.Location = new System.Drawing.Point(90, 7);
            this.optOmni.Name = "optOmni";
            this.optOmni.Size = new System.Drawing.Size(49, 17);
            this.optOmni.TabIndex = 30;
            this.optOmni.Text = "Omni";
            this.optOmni.UseVisualStyleBackColor = true;
            this.optOmni.CheckedChanged += new System.EventHandler(this.optOmni_CheckedChanged);
            // 
            // opRect
            // 
            this.opRect.AutoSize = true;
            this.opRect.Checked = true;
            this.opRect.Location = new System.Drawing.Point(6, 7);
            this.opRect.Name = "opRect";
            this.opRect.Size = new System.Drawing.Size(48, 17);
            this.opRect.TabIndex = 29;
            this.opRect.TabStop = true;
            this.opRect.Text = "Rect";
            this.opRect.UseVisualStyleBackColor = true;
            this.opRect.CheckedChanged += new System.EventHandler(this.opRect_CheckedChanged);
            // 
            // optLIGHTBack
            // 
            this.optLIGHTBack.AutoSize = true;
            this.optLIGHTBack.Location = new System.Drawing.Point(368, 131);
            this.optLIGHTBack.Name = "optLIGHTBack";
            this.optLIGHTBack.Size = new System.Drawing.Size(50, 17);
            this.optLIGHTBack.TabIndex = 33;
            this.optLIGHTBack.Text = "Back";
            this.optLIGHTBack.UseVisualStyleBackColor = true;
            this.optLIGHTBack.CheckedChanged += new System.EventHandler(this.optLIGHTBack_CheckedChanged);
            // 
            // optLIGHTFront
            // 
            this.optLIGHTFront.AutoSize = true;
            this.optLIGHTFront.Location = new System.Drawing.Point(368, 113);
            this.optLIGHTFront.Name = "optLIGHTFront";
            this.optLIGHTFront.Size = new System.Drawing.Size(49, 17);
            this.optLIGHTFront.TabIndex = 32;
            this.optLIGHTFront.Text = "Front";
            this.optLIGHTFront.UseVisualStyleBackColor = true;
            this.optLIGHTFront.CheckedChanged += new System.EventHandler(this.opLIGHTFront_CheckedChanged);
            // 
            // optLIGHTRight
            // 
            this.optLIGHTRight.AutoSize = true;
            this.optLIGHTRight.Location = new System.Drawing.Point(312, 131);
            this.optLIGHTRight.Name = "optLIGHTRight";
            this.optLIGHTRight.Size = new System.Drawing.Size(50, 17);
            this.optLIGHTRight.TabIndex = 31;
            this.optLIGHTRight.Text = "Right";
            this.optLIGHTRight.UseVisualStyleBackColor = true;
            this.optLIGHTRight.CheckedChanged += new System.EventHandler(this.optLIGHTRight_CheckedChanged);
            // 
            // optLIGHTLeft
            // 
            this.optLIGHTLeft.AutoSize = true;
            this.optLIGHTLeft.Location = new System.Drawing.Point(312, 114);
            this.optLIGHTLeft.Name = "optLIGHTLeft";
            this.optLIGHTLeft.Size = new System.Drawing.Size(43, 17);
            this.optLIGHTLeft.TabIndex = 30;
            this.optLIGHTLeft.Text = "Left";
            this.optLIGHTLeft.UseVisualStyleBackColor = true;
            this.optLIGHTLeft.CheckedChanged += new System.EventHandler(this.optLIGHTLeft_CheckedChanged);
            // 
            // optLIGHTUp
            // 
            this.optLIGHTUp.AutoSize = true;
            this.optLIGHTUp.Location = new System.Drawing.Point(253, 131);
            this.optLIGHTUp.Name = "optLIGHTUp";
            this.optLIGHTUp.Size = new System.Drawing.Size(39, 17);
            this.optLIGHTUp.TabIndex = 29;
            this.optLIGHTUp.Text = "Up";
            this.optLIGHTUp.UseVisualStyleBackColor = true;
            this.optLIGHTUp.CheckedChanged += new System.EventHandler(this.optLIGHTUp_CheckedChanged);
            // 
            // optLIGHTDown
            // 
            this.optLIGHTDown.AutoSize = true;
            this.optLIGHTDown.Checked = true;
            this.optLIGHTDown.Location = new System.Drawing.Point(253, 114);
            this.optLIGHTDown.Name = "optLIGHTDown";
            this.optLIGHTDown.Size = new System.Drawing.Size(53, 17);
            this.optLIGHTDown.TabIndex = 28;
            this.optLIGHTDown.TabStop = true;
            this.optLIGHTDown.Text = "Down";
            this.optLIGHTDown.UseVisualStyleBackColor = true;
            this.optLIGHTDown.CheckedChanged += new System.EventHandler(this.optLIGHTDown_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(250, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "LightDirection";
            // 
            // labelControl91
            // 
            this.labelControl91.Location = new System.Drawing.Point(253, 75);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(30, 13);
            this.labelControl91.TabIndex = 26;
            this.labelControl91.Tag = "";
            this.labelControl91.Text = "v_size";
            // 
            // spnLIGHTVSize
            // 
            this.spnLIGHTVSize.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.spnLIGHTVSize.Location = new System.Drawing.Point(296, 72);
            this.spnLIGHTVSize.Name = "spnLIGHTVSize";
            this.spnLIGHTVSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnLIGHTVSize.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnLIGHTVSize.Size = new System.Drawing.Size(52, 20);
            this.spnLIGHTVSize.TabIndex = 25;
            this.spnLIGHTVSize.EditValueChanged += new System.EventHandler(this.spnLIGHTVSize_EditValueChanged_1);
            // 
            // labelControl92
            // 
            this.labelControl92.Location = new System.Drawing.Point(253, 51);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(30, 13);
            this.labelControl92.TabIndex = 24;
            this.labelControl92.Tag = "";
            this.labelControl92.Text = "u_size";
            // 
            // spnLIGHTUSize
            // 
            this.spnLIGHTUSize.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.spnLIGHTUSize.Location = new System.Drawing.Point(296, 48);
            this.spnLIGHTUSize.Name = "spnLIGHTUSize";
            this.spnLIGHTUSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnLIGHTUSize.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnLIGHTUSize.Size = new System.Drawing.Size(52, 20);
            this.spnLIGHTUSize.TabIndex = 23;
            this.spnLIGHTUSize.EditValueChanged += new System.EventHandler(this.spnLIGHTUSize_EditValueChanged);
            // 
            // labelControl93
            // 
            this.labelControl93.Location = new System.Drawing.Point(114, 110);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(76, 13);
            this.labelControl93.TabIndex = 22;
            this.labelControl93.Tag = "";
            this.labelControl93.Text = "cutoffThreshold";
            // 
            // spnLIGHTCutOffThreshold
            // 
            this.spnLIGHTCutOffThreshold.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            196608});
            this.spnLIGHTCutOffThreshold.Location = new System.Drawing.Point(195, 107);
            this.spnLIGHTCutOffThreshold.Name = "spnLIGHTCutOffThreshold";
            this.spnLIGHTCutOffThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnLIGHTCutOffThreshold.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spnLIGHTCutOffThreshold.Size = new System.Drawing.Size(52, 20);
            this.spnLIGHTCutOffThreshold.TabIndex = 21;
            this.spnLIGHTCutOffThreshold.EditValueChanged += new System.EventHandler(this.spnLIGHTCutOffThreshold_EditValueChanged);
            // 
            // labelControl94
            // 
            this.labelControl94.Location = new System.Drawing.Point(146, 131);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(43, 13);
            this.labelControl94.TabIndex = 20;
            this.labelControl94.Tag = "";
            this.labelControl94.Text = "Intensity";
            // 
            // spnLIGHTIntensity
            // 
            this.spnLIGHTIntensity.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spnLIGHTIntensity.Location = new System.Drawing.Point(195, 128);
            this.spnLIGHTIntensity.Name = "spnLIGHTIntensity";
            this.spnLIGHTIntensity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnLIGHTIntensity.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spnLIGHTIntensity.Size = new System.Drawing.Size(52, 20);
            this.spnLIGHTIntensity.TabIndex = 19;
            this.spnLIGHTIntensity.EditValueChanged += new System.EventHandler(this.spnLIGHTIntensity_EditValueChanged);
            // 
            // labelControl95
            // 
            this.labelControl95.Location = new System.Drawing.Point(115, 89);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(75, 13);
            this.labelControl95.TabIndex = 16;
            this.labelControl95.Tag = "";
            this.labelControl95.Text = "Caustic Subdivs";
            // 
            // spnLIGHTCausticSubdivs
            // 
            this.spnLIGHTCausticSubdivs.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spnLIGHTCausticSubdivs.Location = new System.Drawing.Point(195, 86);
            this.spnLIGHTCausticSubdivs.Name = "spnLIGHTCausticSubdivs";
            this.spnLIGHTCausticSubdivs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnLIGHTCausticSubdivs.Properties.IsFloatValue = false;
            this.spnLIGHTCausticSubdivs.Properties.Mask.EditMask = "N00";
            this.spnLIGHTCausticSubdivs.Size = new System.Drawing.Size(52, 20);
            this.spnLIGHTCausticSubdivs.TabIndex = 15;
            this.spnLIGHTCausticSubdivs.EditValueChanged += new System.EventHandler(this.spnLIGHTCausticSubdivs_EditValueChanged);
            // 
            // labelControl96
            // 
            this.labelControl96.Location = new System.Drawing.Point(115, 68);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(74, 13);
            this.labelControl96.TabIndex = 14;
            this.labelControl96.Tag = "";
            this.labelControl96.Text = "Photon Subdivs";
            // 
            // spnLIGHTPhotonSubdivs
            // 
            this.spnLIGHTPhotonSubdivs.EditValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spnLIGHTPhotonSubdivs.Location = new System.Drawing.Point(195, 65);
            this.spnLIGHTPhotonSubdivs.Name = "spnLIGHTPhotonSubdivs";
            this.spnLIGHTPhotonSubdivs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnLIGHTPhotonSubdivs.Properties.IsFloatValue = false;
            this.spnLIGHTPhotonSubdivs.Properties.Mask.EditMask = "N00";
            this.spnLIGHTPhotonSubdivs.Size = new System.Drawing.Size(52, 20);
            this.spnLIGHTPhotonSubdivs.TabIndex = 13;
            this.spnLIGHTPhotonSubdivs.EditValueChanged += new System.EventHandler(this.spnLIGHTPhotonSubdivs_EditValueChanged);
            // 
            // labelControl97
            // 
            this.labelControl97.Location = new System.Drawing.Point(129, 47);
            this.labelControl97.Name = "labelControl97";
            this.labelControl97.Size = new System.Drawing.Size(60, 13);
            this.labelControl97.TabIndex = 12;
            this.labelControl97.Tag = "";
            this.labelControl97.Text = "Shadow Bias";
            // 
            // spnLIGHTShadowBias
            // 
            this.spnLIGHTShadowBias.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnLIGHTShadowBias.Location = new System.Drawing.Point(195, 44);
            this.spnLIGHTShadowBias.Name = "spnLIGHTShadowBias";
            this.spnLIGHTShadowBias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnLIGHTShadowBias.Size = new System.Drawing.Size(52, 20);
            this.spnLIGHTShadowBias.TabIndex = 11;
            this.spnLIGHTShadowBias.EditValueChanged += new System.EventHandler(this.spnLIGHTShadowBias_EditValueChanged);
            // 
            // labelControl98
            // 
            this.labelControl98.Location = new System.Drawing.Point(152, 26);
            this.labelControl98.Name = "labelControl98";
            this.labelControl98.Size = new System.Drawing.Size(37, 13);
            this.labelControl98.TabIndex = 10;
            this.labelControl98.Tag = "";
            this.labelControl98.Text = "Subdivs";
            // 
            // spnLIGHTSubDivs
            // 
            this.spnLIGHTSubDivs.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnLIGHTSubDivs.Location = new System.Drawing.Point(195, 23);
            this.spnLIGHTSubDivs.Name = "spnLIGHTSubDivs";
            this.spnLIGHTSubDivs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnLIGHTSubDivs.Properties.IsFloatValue = false;
            this.spnLIGHTSubDivs.Properties.Mask.EditMask = "N00";
            this.spnLIGHTSubDivs.Size = new System.Drawing.Size(52, 20);
            this.spnLIGHTSubDivs.TabIndex = 9;
            this.spnLIGHTSubDivs.EditValueChanged += new System.EventHandler(this.spnLIGHTSubDivs_EditValueChanged);
            // 
            // chkLIGHTShadows
            // 
            this.chkLIGHTShadows.EditValue = true;
            this.chkLIGHTShadows.Location = new System.Drawing.Point(6, 128);
            this.chkLIGHTShadows.Name = "chkLIGHTShadows";
            this.chkLIGHTShadows.Properties.Caption = "Shadows";
            this.chkLIGHTShadows.Size = new System.Drawing.Size(82, 19);
            this.chkLIGHTShadows.TabIndex = 6;
            this.chkLIGHTShadows.CheckedChanged += new System.EventHandler(this.chkLIGHTShadows_CheckedChanged);
            // 
            // chkLIGHTLightPortal
            // 
            this.chkLIGHTLightPortal.Location = new System.Drawing.Point(6, 111);
            this.chkLIGHTLightPortal.Name = "chkLIGHTLightPortal";
            this.chkLIGHTLightPortal.Properties.Caption = "Light Portal";
            this.chkLIGHTLightPortal.Size = new System.Drawing.Size(82, 19);
            this.chkLIGHTLightPortal.TabIndex = 5;
            this.chkLIGHTLightPortal.CheckedChanged += new System.EventHandler(this.chkLIGHTLightPortal_CheckedChanged);
            // 
            // chkLIGHTDoubleSided
            // 
            this.chkLIGHTDoubleSided.Location = new System.Drawing.Point(6, 94);
            this.chkLIGHTDoubleSided.Name = "chkLIGHTDoubleSided";
            this.chkLIGHTDoubleSided.Properties.Caption = "Double Sided";
            this.chkLIGHTDoubleSided.Size = new System.Drawing.Size(82, 19);
            this.chkLIGHTDoubleSided.TabIndex = 4;
            this.chkLIGHTDoubleSided.CheckedChanged += new System.EventHandler(this.chkLIGHTDoubleSided_CheckedChanged);
            // 
            // chkLIGHTNoDecay
            // 
            this.chkLIGHTNoDecay.Location = new System.Drawing.Point(6, 76);
            this.chkLIGHTNoDecay.Name = "chkLIGHTNoDecay";
            this.chkLIGHTNoDecay.Properties.Caption = "No Decay";
            this.chkLIGHTNoDecay.Size = new System.Drawing.Size(82, 19);
            this.chkLIGHTNoDecay.TabIndex = 3;
            this.chkLIGHTNoDecay.CheckedChanged += new System.EventHandler(this.chkLIGHTNoDecay_CheckedChanged);
            // 
            // chkLIGHTInvisible
            // 
            this.chkLIGHTInvisible.EditValue = true;
            this.chkLIGHTInvisible.Location = new System.Drawing.Point(6, 40);
            this.chkLIGHTInvisible.Name = "chkLIGHTInvisible";
            this.chkLIGHTInvisible.Properties.Caption = "Invisible";
            this.chkLIGHTInvisible.Size = new System.Drawing.Size(63, 19);
            this.chkLIGHTInvisible.TabIndex = 1;
            this.chkLIGHTInvisible.CheckedChanged += new System.EventHandler(this.chkLIGHTInvisible_CheckedChanged);
            // 
            // chkLIGHTEnabled
            // 
            this.chkLIGHTEnabled.EditValue = true;
            this.chkLIGHTEnabled.Location = new System.Drawing.Point(6, 23);
            this.chkLIGHTEnabled.Name = "chkLIGHTEnabled";
            this.chkLIGHTEnabled.Properties.Caption = "Enabled";
            this.chkLIGHTEnabled.Size = new System.Drawing.Size(63, 19);
            this.chkLIGHTEnabled.TabIndex = 0;
            this.chkLIGHTEnabled.CheckedChanged += new System.EventHandler(this.chkLIGHTEnabled_CheckedChanged);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Environment Settings";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 108;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Global Switches";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.GroupClientHeight = 300;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "Color Mapping";
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup4.GroupClientHeight = 135;
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.Name = "navBarGroup4";
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Caption = "Indirect Illumination (GI)";
            this.navBarGroup5.ControlContainer = this.navBarGroupControlContainer5;
            this.navBarGroup5.GroupClientHeight = 205;
            this.navBarGroup5.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup5.Name = "navBarGroup5";
            // 
            // navBarGroup6
            // 
            this.navBarGroup6.Caption = "Irradiance Map";
            this.navBarGroup6.ControlContainer = this.navBarGroupControlContainer6;
            this.navBarGroup6.GroupClientHeight = 355;
            this.navBarGroup6.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup6.Name = "navBarGroup6";
            // 
            // navBarGroup7
            // 
            this.navBarGroup7.Caption = "Light Cache";
            this.navBarGroup7.ControlContainer = this.navBarGroupControlContainer7;
            this.navBarGroup7.GroupClientHeight = 209;
            this.navBarGroup7.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup7.Name = "navBarGroup7";
            // 
            // navBarGroup8
            // 
            this.navBarGroup8.Caption = "Image Sampler";
            this.navBarGroup8.ControlContainer = this.navBarGroupControlContainer8;
            this.navBarGroup8.GroupClientHeight = 187;
            this.navBarGroup8.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup8.Name = "navBarGroup8";
            // 
            // navBarGroup9
            // 
            this.navBarGroup9.Caption = "Light Settings";
            this.navBarGroup9.ControlContainer = this.navBarGroupControlContainer9;
            this.navBarGroup9.Expanded = true;
            this.navBarGroup9.GroupClientHeight = 190;
            this.navBarGroup9.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup9.Name = "navBarGroup9";
            // 
            // btnRender
            // 
            this.btnRender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRender.Location = new System.Drawing.Point(6, 574);
            this.btnRender.Name = "btnRender";
            this.btnRender.Size = new System.Drawing.Size(110, 23);
            this.btnRender.TabIndex = 1;
            this.btnRender.Text = "Render";
            this.btnRender.Click += new System.EventHandler(this.btnRender_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(333, 574);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "İptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupControl19
            // 
            this.groupControl19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl19.Controls.Add(this.simpleButton3);
            this.groupControl19.Controls.Add(this.loadPreset);
            this.groupControl19.Controls.Add(this.labelControl37);
            this.groupControl19.Location = new System.Drawing.Point(6, 488);
            this.groupControl19.Name = "groupControl19";
            this.groupControl19.Size = new System.Drawing.Size(433, 80);
            this.groupControl19.TabIndex = 40;
            this.groupControl19.Text = "Preset Settings";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(5, 49);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(421, 21);
            this.simpleButton3.TabIndex = 41;
            this.simpleButton3.Text = "Save This Settings As";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // loadPreset
            // 
            this.loadPreset.Location = new System.Drawing.Point(37, 23);
            this.loadPreset.Name = "loadPreset";
            this.loadPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.loadPreset.Size = new System.Drawing.Size(389, 20);
            this.loadPreset.TabIndex = 39;
            this.loadPreset.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.loadPreset_ButtonClick);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(8, 26);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(23, 13);
            this.labelControl37.TabIndex = 38;
            this.labelControl37.Text = "Load";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 604);
            this.Controls.Add(this.groupControl19);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRender);
            this.Controls.Add(this.navBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.Text = "Arcon VRAY Render Settings © 2014 Build 20140508";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnOsImageSize2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnOsImageSize1.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spESGIMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrESGIColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spESRefractionTexMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrESRefractionColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spESReflectionTexMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrESReflectionColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spESBackTexMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrESBackColor.Properties)).EndInit();
            this.navBarGroupControlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spGSRTSecondaryRayBias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGSIIDontRenderFinalImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGSMatTrunspCutOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGSMatMaxTransLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSMatFilterMapsForGI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSMatFilterMaps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSMatMaps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGSMatMaxDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSMatMaxDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSMatReflectRefract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGSLShowGIOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSLShadows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSLHiddenLights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSLDefaultLights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSLLights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGSGeoFBFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSGeoDisplacement.Properties)).EndInit();
            this.navBarGroupControlContainer4.ResumeLayout(false);
            this.navBarGroupControlContainer4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCMAdaptationOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCMClampOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCMSubPixelMapping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCMClampLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCMGama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCMBrightMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCMDarkMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCMType.Properties)).EndInit();
            this.navBarGroupControlContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGISecondaryBounces)).EndInit();
            this.grpGISecondaryBounces.ResumeLayout(false);
            this.grpGISecondaryBounces.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGISecondaryEngine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGISecondaryMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGIPrimaryBounces)).EndInit();
            this.grpGIPrimaryBounces.ResumeLayout(false);
            this.grpGIPrimaryBounces.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGIPrimaryEngine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGIPrimaryMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGIPostProcessing)).EndInit();
            this.grpGIPostProcessing.ResumeLayout(false);
            this.grpGIPostProcessing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spGIContrastBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGIContrast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGISaturation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGICaustics)).EndInit();
            this.grpGICaustics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGIRefractive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGIReflective.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGIOn.Properties)).EndInit();
            this.navBarGroupControlContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).EndInit();
            this.groupControl13.ResumeLayout(false);
            this.groupControl13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMCheckSampleVisibility.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMRandomizeSamples.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMMultipass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIMSampleLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIMInterpolationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).EndInit();
            this.groupControl12.ResumeLayout(false);
            this.groupControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIMScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMDESubdivs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMDERadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMDEOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIMShowSamples.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMShowDirectLight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMShowCalcPhase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spIMInterpFrames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMDistanceThresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMNormalThresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMColorThresh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMInterpSamples.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMHasphSubDivs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMMaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMMinRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrentPreset.Properties)).EndInit();
            this.navBarGroupControlContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).EndInit();
            this.groupControl14.ResumeLayout(false);
            this.groupControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spLCInterpSamples.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLCFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCUseLightCacheForGlossyRays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLCPreFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCPreFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            this.groupControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLCAdaptiveTracing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCShowDirectLight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCShowCalcPhase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            this.groupControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spLCFilterSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLCDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCWorldScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLCNumberOfPasses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLCSampleSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLCSubDivs.Properties)).EndInit();
            this.navBarGroupControlContainer8.ResumeLayout(false);
            this.navBarGroupControlContainer8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).EndInit();
            this.groupControl16.ResumeLayout(false);
            this.groupControl16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkISSDNormals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkISSDEdges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkISSDJitter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISSDNormalThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISSDThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISSDMaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISSDMinRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl15)).EndInit();
            this.groupControl15.ResumeLayout(false);
            this.groupControl15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spISDMCThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISDMCMaxSubdivs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISDMCMinSubdivs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISFixedSubdivs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboISType.Properties)).EndInit();
            this.navBarGroupControlContainer9.ResumeLayout(false);
            this.navBarGroupControlContainer9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLightList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl17)).EndInit();
            this.groupControl17.ResumeLayout(false);
            this.groupControl17.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTVSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTUSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTCutOffThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTIntensity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTCausticSubdivs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTPhotonSubdivs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTShadowBias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTSubDivs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTShadows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTLightPortal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTDoubleSided.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTNoDecay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTInvisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl19)).EndInit();
            this.groupControl19.ResumeLayout(false);
            this.groupControl19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadPreset.Properties)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
