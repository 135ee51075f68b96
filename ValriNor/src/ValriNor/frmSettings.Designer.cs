using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;


namespace ValriNor
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Layout is suspended and init begun here, but never ended within this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.spnOsImageSize2 = new DevExpress.XtraEditors.SpinEdit();
            this.spnOsImageSize1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spESGIMultiplier = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.clrESGIColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spESRefractionTexMultiplier = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.clrESRefractionColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spESReflectionTexMultiplier = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.clrESReflectionColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spESBackTexMultiplier = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.clrESBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.spGSRTSecondaryRayBias = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.chkGSIIDontRenderFinalImage = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.spGSMatTrunspCutOff = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spGSMatMaxTransLevel = new DevExpress.XtraEditors.SpinEdit();
            this.chkGSMatFilterMapsForGI = new DevExpress.XtraEditors.CheckEdit();
            this.chkGSMatFilterMaps = new DevExpress.XtraEditors.CheckEdit();
            this.chkGSMatMaps = new DevExpress.XtraEditors.CheckEdit();
            this.spGSMatMaxDepth = new DevExpress.XtraEditors.SpinEdit();
            this.chkGSMatMaxDepth = new DevExpress.XtraEditors.CheckEdit();
            this.chkGSMatReflectRefract = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.chkGSLShowGIOnly = new DevExpress.XtraEditors.CheckEdit();
            this.chkGSLShadows = new DevExpress.XtraEditors.CheckEdit();
            this.chkGSLHiddenLights = new DevExpress.XtraEditors.CheckEdit();
            this.chkGSLDefaultLights = new DevExpress.XtraEditors.CheckEdit();
            this.chkGSLLights = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.chkGSGeoFBFC = new DevExpress.XtraEditors.CheckEdit();
            this.chkGSGeoDisplacement = new DevExpress.XtraEditors.CheckEdit();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.chkCMAdaptationOnly = new DevExpress.XtraEditors.CheckEdit();
            this.chkCMClampOutput = new DevExpress.XtraEditors.CheckEdit();
            this.chkCMSubPixelMapping = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.spCMClampLevel = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.spCMGama = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.spCMBrightMultiplier = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.spCMDarkMultiplier = new DevExpress.XtraEditors.SpinEdit();
            this.cboCMType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.grpGISecondaryBounces = new DevExpress.XtraEditors.GroupControl();
            this.cboGISecondaryEngine = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.spGISecondaryMultiplier = new DevExpress.XtraEditors.SpinEdit();
            this.grpGIPrimaryBounces = new DevExpress.XtraEditors.GroupControl();
            this.cboGIPrimaryEngine = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.spGIPrimaryMultiplier = new DevExpress.XtraEditors.SpinEdit();
            this.grpGIPostProcessing = new DevExpress.XtraEditors.GroupControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.spGIContrastBase = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.spGIContrast = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.spGISaturation = new DevExpress.XtraEditors.SpinEdit();
            this.grpGICaustics = new DevExpress.XtraEditors.GroupControl();
            this.chkGIRefractive = new DevExpress.XtraEditors.CheckEdit();
            this.chkGIReflective = new DevExpress.XtraEditors.CheckEdit();
            this.chkGIOn = new DevExpress.XtraEditors.CheckEdit();
            this.navBarGroupControlContainer6 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.chkIMCheckSampleVisibility = new DevExpress.XtraEditors.CheckEdit();
            this.chkIMRandomizeSamples = new DevExpress.XtraEditors.CheckEdit();
            this.chkIMMultipass = new DevExpress.XtraEditors.CheckEdit();
            this.cboIMSampleLookup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.cboIMInterpolationType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.cboIMScale = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.spIMDESubdivs = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.spIMDERadius = new DevExpress.XtraEditors.SpinEdit();
            this.chkIMDEOn = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.chkIMShowSamples = new DevExpress.XtraEditors.CheckEdit();
            this.chkIMShowDirectLight = new DevExpress.XtraEditors.CheckEdit();
            this.chkIMShowCalcPhase = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.spIMInterpFrames = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.spIMDistanceThresh = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.spIMNormalThresh = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.spIMColorThresh = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.spIMInterpSamples = new DevExpress.XtraEditors.SpinEdit();
            this.spIMHasphSubDivs = new DevExpress.XtraEditors.SpinEdit();
            this.spIMMaxRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.spIMMinRate = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cboCurrentPreset = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labCurrentPreset = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainer7 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.spLCInterpSamples = new DevExpress.XtraEditors.SpinEdit();
            this.cboLCFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.chkLCUseLightCacheForGlossyRays = new DevExpress.XtraEditors.CheckEdit();
            this.spLCPreFilter = new DevExpress.XtraEditors.SpinEdit();
            this.chkLCPreFilter = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.chkLCAdaptiveTracing = new DevExpress.XtraEditors.CheckEdit();
            this.chkLCShowDirectLight = new DevExpress.XtraEditors.CheckEdit();
            this.chkLCShowCalcPhase = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.spLCFilterSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.spLCDepth = new DevExpress.XtraEditors.SpinEdit();
            this.chkLCWorldScale = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.spLCNumberOfPasses = new DevExpress.XtraEditors.SpinEdit();
            this.spLCSampleSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.spLCSubDivs = new DevExpress.XtraEditors.SpinEdit();
            this.navBarGroupControlContainer8 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.groupControl16 = new DevExpress.XtraEditors.GroupControl();
            this.chkISSDNormals = new DevExpress.XtraEditors.CheckEdit();
            this.chkISSDEdges = new DevExpress.XtraEditors.CheckEdit();
            this.chkISSDJitter = new DevExpress.XtraEditors.CheckEdit();
            this.spISSDNormalThreshold = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.spISSDThreshold = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.spISSDMaxRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.spISSDMinRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl15 = new DevExpress.XtraEditors.GroupControl();
            this.spISDMCThreshold = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.spISDMCMaxSubdivs = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.spISDMCMinSubdivs = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.spISFixedSubdivs = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.cboISType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainer9 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cboLightList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl99 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl17 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optOmni = new System.Windows.Forms.RadioButton();
            this.opRect = new System.Windows.Forms.RadioButton();
            this.optLIGHTBack = new System.Windows.Forms.RadioButton();
            this.optLIGHTFront = new System.Windows.Forms.RadioButton();
            this.optLIGHTRight = new System.Windows.Forms.RadioButton();
            this.optLIGHTLeft = new System.Windows.Forms.RadioButton();
            this.optLIGHTUp = new System.Windows.Forms.RadioButton();
            this.optLIGHTDown = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.spnLIGHTVSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.spnLIGHTUSize = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl93 = new DevExpress.XtraEditors.LabelControl();
            this.spnLIGHTCutOffThreshold = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl94 = new DevExpress.XtraEditors.LabelControl();
            this.spnLIGHTIntensity = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl95 = new DevExpress.XtraEditors.LabelControl();
            this.spnLIGHTCausticSubdivs = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            this.spnLIGHTPhotonSubdivs = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl97 = new DevExpress.XtraEditors.LabelControl();
            this.spnLIGHTShadowBias = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl98 = new DevExpress.XtraEditors.LabelControl();
            this.spnLIGHTSubDivs = new DevExpress.XtraEditors.SpinEdit();
            this.chkLIGHTShadows = new DevExpress.XtraEditors.CheckEdit();
            this.chkLIGHTLightPortal = new DevExpress.XtraEditors.CheckEdit();
            this.chkLIGHTDoubleSided = new DevExpress.XtraEditors.CheckEdit();
            this.chkLIGHTNoDecay = new DevExpress.XtraEditors.CheckEdit();
            this.chkLIGHTInvisible = new DevExpress.XtraEditors.CheckEdit();
            this.chkLIGHTEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup6 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup7 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup8 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup9 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnRender = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl19 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.loadPreset = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnOsImageSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnOsImageSize1.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spESGIMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrESGIColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spESRefractionTexMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrESRefractionColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spESReflectionTexMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrESReflectionColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spESBackTexMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrESBackColor.Properties)).BeginInit();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spGSRTSecondaryRayBias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSIIDontRenderFinalImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGSMatTrunspCutOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGSMatMaxTransLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSMatFilterMapsForGI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSMatFilterMaps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSMatMaps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGSMatMaxDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSMatMaxDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSMatReflectRefract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSLShowGIOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSLShadows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSLHiddenLights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSLDefaultLights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSLLights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSGeoFBFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGSGeoDisplacement.Properties)).BeginInit();
            this.navBarGroupControlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCMAdaptationOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCMClampOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCMSubPixelMapping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCMClampLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCMGama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCMBrightMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCMDarkMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCMType.Properties)).BeginInit();
            this.navBarGroupControlContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGISecondaryBounces)).BeginInit();
            this.grpGISecondaryBounces.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGISecondaryEngine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGISecondaryMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGIPrimaryBounces)).BeginInit();
            this.grpGIPrimaryBounces.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGIPrimaryEngine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGIPrimaryMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGIPostProcessing)).BeginInit();
            this.grpGIPostProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spGIContrastBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGIContrast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGISaturation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGICaustics)).BeginInit();
            this.grpGICaustics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGIRefractive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGIReflective.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGIOn.Properties)).BeginInit();
            this.navBarGroupControlContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).BeginInit();
            this.groupControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMCheckSampleVisibility.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMRandomizeSamples.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMMultipass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIMSampleLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIMInterpolationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            this.groupControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIMScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMDESubdivs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMDERadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMDEOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMShowSamples.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMShowDirectLight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMShowCalcPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spIMInterpFrames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMDistanceThresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMNormalThresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMColorThresh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMInterpSamples.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMHasphSubDivs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMMaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spIMMinRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrentPreset.Properties)).BeginInit();
            this.navBarGroupControlContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).BeginInit();
            this.groupControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spLCInterpSamples.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLCFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCUseLightCacheForGlossyRays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLCPreFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCPreFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCAdaptiveTracing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCShowDirectLight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCShowCalcPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spLCFilterSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLCDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCWorldScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLCNumberOfPasses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLCSampleSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLCSubDivs.Properties)).BeginInit();
            this.navBarGroupControlContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).BeginInit();
            this.groupControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkISSDNormals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkISSDEdges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkISSDJitter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISSDNormalThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISSDThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISSDMaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISSDMinRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl15)).BeginInit();
            this.groupControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spISDMCThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISDMCMaxSubdivs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISDMCMinSubdivs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spISFixedSubdivs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboISType.Properties)).BeginInit();
            this.navBarGroupControlContainer9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLightList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl17)).BeginInit();
            this.groupControl17.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTVSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTUSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTCutOffThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTIntensity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTCausticSubdivs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTPhotonSubdivs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTShadowBias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLIGHTSubDivs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTShadows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTLightPortal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTDoubleSided.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTNoDecay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTInvisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLIGHTEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl19)).BeginInit();
            this.groupControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadPreset.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.navBarControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.navBarControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer5);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer6);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer7);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer8);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer9);
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2,
            this.navBarGroup3,
            this.navBarGroup4,
            this.navBarGroup5,
            this.navBarGroup6,
            this.navBarGroup7,
            this.navBarGroup8,
            this.navBarGroup9});
            this.navBarControl1.Location = new System.Drawing.Point(2, 6);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 441;
            this.navBarControl1.Size = new System.Drawing.Size(441, 476);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Çözünürlük";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 61;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl72);
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton5);
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton4);
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton2);
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton1);
            this.navBarGroupControlContainer1.Controls.Add(this.spnOsImageSize2);
            this.navBarGroupControlContainer1.Controls.Add(this.spnOsImageSize1);
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl55);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(433, 57);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // labelControl72
            // 
            this.labelControl72.Location = new System.Drawing.Point(2, 6);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(35, 13);
            this.labelControl72.TabIndex = 16;
            this.labelControl72.Text = "Genişlik";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(253, 25);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(98, 23);
            this.simpleButton5.TabIndex = 15;
            this.simpleButton5.Text = "1024x768";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(144, 25);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(93, 23);
            this.simpleButton4.TabIndex = 14;
            this.simpleButton4.Text = "800x600";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(253, -1);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(98, 23);
            this.simpleButton2.TabIndex = 13;
            this.simpleButton2.Text = "640x480";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(144, -1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(93, 23);
            this.simpleButton1.TabIndex = 12;
            this.simpleButton1.Text = "320x240";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // spnOsImageSize2
            // 
            this.spnOsImageSize2.EditValue = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.spnOsImageSize2.Location = new System.Drawing.Point(78, 26);
            this.spnOsImageSize2.Name = "spnOsImageSize2";
            this.spnOsImageSize2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnOsImageSize2.Properties.IsFloatValue = false;
            this.spnOsImageSize2.Properties.Mask.EditMask = "N00";
            this.spnOsImageSize2.Size = new System.Drawing.Size(52, 20);
            this.spnOsImageSize2.TabIndex = 11;
            // 
            // spnOsImageSize1
            // 
            this.spnOsImageSize1.EditValue = new decimal(new int[] {
            640,
            0,
            0,
            0});
            this.spnOsImageSize1.Location = new System.Drawing.Point(78, 3);
            this.spnOsImageSize1.Name = "spnOsImageSize1";
            this.spnOsImageSize1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnOsImageSize1.Properties.IsFloatValue = false;
            this.spnOsImageSize1.Properties.Mask.EditMask = "N00";
            this.spnOsImageSize1.Size = new System.Drawing.Size(52, 20);
            this.spnOsImageSize1.TabIndex = 10;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(2, 29);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(42, 13);
            this.labelControl55.TabIndex = 9;
            this.labelControl55.Text = "Yükseklik";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl8);
            this.navBarGroupControlContainer2.Controls.Add(this.spESGIMultiplier);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl9);
            this.navBarGroupControlContainer2.Controls.Add(this.clrESGIColor);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl5);
            this.navBarGroupControlContainer2.Controls.Add(this.spESRefractionTexMultiplier);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl6);
            this.navBarGroupControlContainer2.Controls.Add(this.clrESRefractionColor);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl3);
            this.navBarGroupControlContainer2.Controls.Add(this.spESReflectionTexMultiplier);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl4);
            this.navBarGroupControlContainer2.Controls.Add(this.clrESReflectionColor);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl2);
            this.navBarGroupControlContainer2.Controls.Add(this.spESBackTexMultiplier);
            this.navBarGroupControlContainer2.Controls.Add(this.labelControl1);
            this.navBarGroupControlContainer2.Controls.Add(this.clrESBackColor);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(447, 104);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(182, 81);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(42, 13);
            this.labelControl8.TabIndex = 34;
            this.labelControl8.Tag = "";
            this.labelControl8.Text = "Multiplier";
            // 
            // spESGIMultiplier
            // 
            this.spESGIMultiplier.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spESGIMultiplier.Location = new System.Drawing.Point(231, 78);
            this.spESGIMultiplier.Name = "spESGIMultiplier";
            this.spESGIMultiplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spESGIMultiplier.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spESGIMultiplier.Size = new System.Drawing.Size(63, 20);
            this.spESGIMultiplier.TabIndex = 33;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(3, 81);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(87, 13);
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "GI (SkyLight)Color";
            // 
            // clrESGIColor
            // 
            this.clrESGIColor.EditValue = System.Drawing.Color.Black;
            this.clrESGIColor.Location = new System.Drawing.Point(96, 78);
            this.clrESGIColor.Name = "clrESGIColor";
            this.clrESGIColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clrESGIColor.Size = new System.Drawing.Size(80, 20);
            this.clrESGIColor.TabIndex = 31;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(182, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Tag = "";
            this.labelControl5.Text = "Multiplier";
            // 
            // spESRefractionTexMultiplier
            // 
            this.spESRefractionTexMultiplier.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spESRefractionTexMultiplier.Location = new System.Drawing.Point(231, 52);
            this.spESRefractionTexMultiplier.Name = "spESRefractionTexMultiplier";
            this.spESRefractionTexMultiplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spESRefractionTexMultiplier.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spESRefractionTexMultiplier.Size = new System.Drawing.Size(63, 20);
            this.spESRefractionTexMultiplier.TabIndex = 29;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(3, 55);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 13);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "Refraction Color";
            // 
            // clrESRefractionColor
            // 
            this.clrESRefractionColor.EditValue = System.Drawing.Color.Black;
            this.clrESRefractionColor.Location = new System.Drawing.Point(96, 52);
            this.clrESRefractionColor.Name = "clrESRefractionColor";
            this.clrESRefractionColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clrESRefractionColor.Size = new System.Drawing.Size(80, 20);
            this.clrESRefractionColor.TabIndex = 27;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(183, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Tag = "";
            this.labelControl3.Text = "Multiplier";
            // 
            // spESReflectionTexMultiplier
            // 
            this.spESReflectionTexMultiplier.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spESReflectionTexMultiplier.Location = new System.Drawing.Point(231, 26);
            this.spESReflectionTexMultiplier.Name = "spESReflectionTexMultiplier";
            this.spESReflectionTexMultiplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spESReflectionTexMultiplier.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spESReflectionTexMultiplier.Size = new System.Drawing.Size(63, 20);
            this.spESReflectionTexMultiplier.TabIndex = 25;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(3, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 13);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "Reflection Color";
            // 
            // clrESReflectionColor
            // 
            this.clrESReflectionColor.EditValue = System.Drawing.Color.Black;
            this.clrESReflectionColor.Location = new System.Drawing.Point(96, 26);
            this.clrESReflectionColor.Name = "clrESReflectionColor";
            this.clrESReflectionColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clrESReflectionColor.Size = new System.Drawing.Size(80, 20);
            this.clrESReflectionColor.TabIndex = 23;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(183, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Tag = "";
            this.labelControl2.Text = "Multiplier";
            // 
            // spESBackTexMultiplier
            // 
            this.spESBackTexMultiplier.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spESBackTexMultiplier.Location = new System.Drawing.Point(231, 0);
            this.spESBackTexMultiplier.Name = "spESBackTexMultiplier";
            this.spESBackTexMultiplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spESBackTexMultiplier.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spESBackTexMultiplier.Size = new System.Drawing.Size(63, 20);
            this.spESBackTexMultiplier.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Back Color";
            // 
            // clrESBackColor
            // 
            this.clrESBackColor.EditValue = System.Drawing.Color.Black;
            this.clrESBackColor.Location = new System.Drawing.Point(96, 0);
            this.clrESBackColor.Name = "clrESBackColor";
            this.clrESBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clrESBackColor.Size = new System.Drawing.Size(80, 20);
            this.clrESBackColor.TabIndex = 19;
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.groupControl8);
            this.navBarGroupControlContainer3.Controls.Add(this.groupControl7);
            this.navBarGroupControlContainer3.Controls.Add(this.groupControl6);
            this.navBarGroupControlContainer3.Controls.Add(this.groupControl5);
            this.navBarGroupControlContainer3.Controls.Add(this.groupControl4);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(433, 296);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.spGSRTSecondaryRayBias);
            this.groupControl8.Controls.Add(this.labelControl11);
            this.groupControl8.Location = new System.Drawing.Point(154, 239);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(278, 51);
            this.groupControl8.TabIndex = 9;
            this.groupControl8.Text = "Raytracing";
            // 
            // spGSRTSecondaryRayBias
            // 
            this.spGSRTSecondaryRayBias.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.spGSRTSecondaryRayBias.Location = new System.Drawing.Point(121, 23);
            this.spGSRTSecondaryRayBias.Name = "spGSRTSecondaryRayBias";
            this.spGSRTSecondaryRayBias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spGSRTSecondaryRayBias.Size = new System.Drawing.Size(105, 20);
            this.spGSRTSecondaryRayBias.TabIndex = 5;
            // 
            // labelControl11
            // 
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl11.Location = new System.Drawing.Point(7, 27);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 13);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "Secondary Rays Bias";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.chkGSIIDontRenderFinalImage);
            this.groupControl7.Location = new System.Drawing.Point(0, 239);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(148, 51);
            this.groupControl7.TabIndex = 8;
            this.groupControl7.Text = "Indirect Illumination";
            // 
            // chkGSIIDontRenderFinalImage
            // 
            this.chkGSIIDontRenderFinalImage.Location = new System.Drawing.Point(8, 24);
            this.chkGSIIDontRenderFinalImage.Name = "chkGSIIDontRenderFinalImage";
            this.chkGSIIDontRenderFinalImage.Properties.Caption = "Dont render final image";
            this.chkGSIIDontRenderFinalImage.Size = new System.Drawing.Size(134, 19);
            this.chkGSIIDontRenderFinalImage.TabIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl6.Controls.Add(this.checkEdit16);
            this.groupControl6.Controls.Add(this.checkEdit15);
            this.groupControl6.Controls.Add(this.labelControl10);
            this.groupControl6.Controls.Add(this.spGSMatTrunspCutOff);
            this.groupControl6.Controls.Add(this.labelControl7);
            this.groupControl6.Controls.Add(this.spGSMatMaxTransLevel);
            this.groupControl6.Controls.Add(this.chkGSMatFilterMapsForGI);
            this.groupControl6.Controls.Add(this.chkGSMatFilterMaps);
            this.groupControl6.Controls.Add(this.chkGSMatMaps);
            this.groupControl6.Controls.Add(this.spGSMatMaxDepth);
            this.groupControl6.Controls.Add(this.chkGSMatMaxDepth);
            this.groupControl6.Controls.Add(this.chkGSMatReflectRefract);
            this.groupControl6.Location = new System.Drawing.Point(154, 3);
            this.groupControl6.Name = "groupControl6";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
