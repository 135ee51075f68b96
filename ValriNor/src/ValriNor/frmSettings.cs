/*
 * Defines a Windows Forms dialog that pairs one RenderSettings object with a large set of
 * DevExpress editors, arranged under navigation-bar groups, for render options. The constructor
 * creates a default RenderSettings before running designer initialization, so the form holds a
 * non-null settings object of its own from its first moment. Callers exchange settings with the
 * form through get and set, which pass and replace the object reference itself, not a copy. Those
 * two methods touch only the stored reference and never read or write any editor. Dispose releases
 * the designer component container and then hands off to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace ValriNor
{
	/// <summary>
	/// Summary description for frmSettings.
	/// </summary>
	public partial class frmSettings : System.Windows.Forms.Form
	{
        /// <summary>
        /// The settings object behind get and set. The constructor gives it a fresh default
        /// instance. After set, the form and the caller hold the same instance, so changes made
        /// through either are visible to both.
        /// </summary>
        private RenderSettings rSettings;

        /// <summary>
        /// Root navigation bar. The class declares nine NavBarGroup fields and nine
        /// NavBarGroupControlContainer fields. A NavBarGroupControlContainer is the DevExpress type
        /// that hosts ordinary controls inside a group's expanded area, so editors in these
        /// containers are not direct children of the form.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Two spin editors told apart only by their numeric suffixes. A SpinEdit exposes its
        /// number as a decimal Value, so code that treats it as an int or double must convert it,
        /// and any rounding happens at that conversion.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnOsImageSize2;
        private DevExpress.XtraEditors.SpinEdit spnOsImageSize1;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        /// <summary>
        /// The two named action buttons. simpleButton1 through simpleButton5 carry no descriptive
        /// names, so only the event handlers attached to them show what each one does.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnRender;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Controls with the ES prefix come as ColorEdit and SpinEdit pairs for Back, Reflection,
        /// Refraction and GI. Each ColorEdit is declared beside a SpinEdit whose name ends in
        /// Multiplier. A ColorEdit's EditValue is a System.Drawing.Color, so it needs no parsing
        /// when read.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spESGIMultiplier;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ColorEdit clrESGIColor;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spESRefractionTexMultiplier;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ColorEdit clrESRefractionColor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spESReflectionTexMultiplier;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ColorEdit clrESReflectionColor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spESBackTexMultiplier;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ColorEdit clrESBackColor;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        /// <summary>
        /// Controls with the GS prefix are spread over groupControl4 through groupControl8 and
        /// named by their middle syllables (Geo, L, Mat, II, RT). Some pair a CheckEdit and a
        /// SpinEdit under one name stem, as chkGSMatMaxDepth and spGSMatMaxDepth do, so a toggle
        /// and its value stay next to each other. checkEdit15 and checkEdit16 carry no such stem.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.SpinEdit spGSRTSecondaryRayBias;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.CheckEdit chkGSIIDontRenderFinalImage;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit spGSMatTrunspCutOff;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spGSMatMaxTransLevel;
        private DevExpress.XtraEditors.CheckEdit chkGSMatFilterMapsForGI;
        private DevExpress.XtraEditors.CheckEdit chkGSMatFilterMaps;
        private DevExpress.XtraEditors.CheckEdit chkGSMatMaps;
        private DevExpress.XtraEditors.SpinEdit spGSMatMaxDepth;
        private DevExpress.XtraEditors.CheckEdit chkGSMatMaxDepth;
        private DevExpress.XtraEditors.CheckEdit chkGSMatReflectRefract;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.CheckEdit chkGSLShowGIOnly;
        private DevExpress.XtraEditors.CheckEdit chkGSLShadows;
        private DevExpress.XtraEditors.CheckEdit chkGSLHiddenLights;
        private DevExpress.XtraEditors.CheckEdit chkGSLDefaultLights;
        private DevExpress.XtraEditors.CheckEdit chkGSLLights;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit chkGSGeoFBFC;
        private DevExpress.XtraEditors.CheckEdit chkGSGeoDisplacement;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        /// <summary>
        /// Controls with the CM prefix combine three CheckEdits, four SpinEdits and the cboCMType
        /// combo box. A ComboBoxEdit returns its selection as an object EditValue, so reading it
        /// means casting, or matching it against the item list.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCMAdaptationOnly;
        private DevExpress.XtraEditors.CheckEdit chkCMClampOutput;
        private DevExpress.XtraEditors.CheckEdit chkCMSubPixelMapping;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SpinEdit spCMClampLevel;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SpinEdit spCMGama;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SpinEdit spCMBrightMultiplier;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit spCMDarkMultiplier;
        private DevExpress.XtraEditors.ComboBoxEdit cboCMType;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        /// <summary>
        /// Controls with the GI prefix sit in four named GroupControls (secondary bounces, primary
        /// bounces, post-processing, caustics). Each bounce group pairs an engine combo box with a
        /// multiplier SpinEdit, and chkGIOn is declared outside all four groups.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpGISecondaryBounces;
        private DevExpress.XtraEditors.ComboBoxEdit cboGISecondaryEngine;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.SpinEdit spGISecondaryMultiplier;
        private DevExpress.XtraEditors.GroupControl grpGIPrimaryBounces;
        private DevExpress.XtraEditors.ComboBoxEdit cboGIPrimaryEngine;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SpinEdit spGIPrimaryMultiplier;
        private DevExpress.XtraEditors.GroupControl grpGIPostProcessing;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SpinEdit spGIContrastBase;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SpinEdit spGIContrast;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SpinEdit spGISaturation;
        private DevExpress.XtraEditors.GroupControl grpGICaustics;
        private DevExpress.XtraEditors.CheckEdit chkGIRefractive;
        private DevExpress.XtraEditors.CheckEdit chkGIReflective;
        private DevExpress.XtraEditors.CheckEdit chkGIOn;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer6;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.CheckEdit chkIMCheckSampleVisibility;
        private DevExpress.XtraEditors.CheckEdit chkIMRandomizeSamples;
        private DevExpress.XtraEditors.CheckEdit chkIMMultipass;
        private DevExpress.XtraEditors.ComboBoxEdit cboIMSampleLookup;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        /// <summary>
        /// Controls with the IM prefix are spread over groupControl3, groupControl9, groupControl12
        /// and groupControl13. They mix rate, threshold and subdivision SpinEdits with
        /// interpolation and lookup combo boxes, and they keep the same prefix-plus-type naming as
        /// the other sections.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboIMInterpolationType;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cboIMScale;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.SpinEdit spIMDESubdivs;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.SpinEdit spIMDERadius;
        private DevExpress.XtraEditors.CheckEdit chkIMDEOn;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.CheckEdit chkIMShowSamples;
        private DevExpress.XtraEditors.CheckEdit chkIMShowDirectLight;
        private DevExpress.XtraEditors.CheckEdit chkIMShowCalcPhase;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.SpinEdit spIMInterpFrames;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.SpinEdit spIMDistanceThresh;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.SpinEdit spIMNormalThresh;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit spIMColorThresh;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SpinEdit spIMInterpSamples;
        private DevExpress.XtraEditors.SpinEdit spIMHasphSubDivs;
        private DevExpress.XtraEditors.SpinEdit spIMMaxRate;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spIMMinRate;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Preset selector with its label. Its name and its place among the IM groups link it to
        /// them, but no handler here connects the two.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboCurrentPreset;
        private DevExpress.XtraEditors.LabelControl labCurrentPreset;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup6;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer7;
        private DevExpress.XtraEditors.GroupControl groupControl14;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        /// <summary>
        /// Controls with the LC prefix are spread over groupControl10, groupControl11 and
        /// groupControl14. chkLCPreFilter and spLCPreFilter follow the same toggle-and-value
        /// pairing as the GS controls.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spLCInterpSamples;
        private DevExpress.XtraEditors.ComboBoxEdit cboLCFilter;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.CheckEdit chkLCUseLightCacheForGlossyRays;
        private DevExpress.XtraEditors.SpinEdit spLCPreFilter;
        private DevExpress.XtraEditors.CheckEdit chkLCPreFilter;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.CheckEdit chkLCAdaptiveTracing;
        private DevExpress.XtraEditors.CheckEdit chkLCShowDirectLight;
        private DevExpress.XtraEditors.CheckEdit chkLCShowCalcPhase;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.SpinEdit spLCFilterSize;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.SpinEdit spLCDepth;
        private DevExpress.XtraEditors.CheckEdit chkLCWorldScale;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.SpinEdit spLCNumberOfPasses;
        private DevExpress.XtraEditors.SpinEdit spLCSampleSize;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.SpinEdit spLCSubDivs;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup7;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer8;
        private DevExpress.XtraEditors.GroupControl groupControl16;
        /// <summary>
        /// Controls with the ISSD prefix (groupControl16) and the ISDMC prefix (groupControl15)
        /// share the IS prefix with spISFixedSubdivs and the cboISType combo box. Each has its own
        /// min and max rate or subdivision SpinEdits under different stems, so both sets have to be
        /// kept in step when one range changes.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkISSDNormals;
        private DevExpress.XtraEditors.CheckEdit chkISSDEdges;
        private DevExpress.XtraEditors.CheckEdit chkISSDJitter;
        private DevExpress.XtraEditors.SpinEdit spISSDNormalThreshold;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.SpinEdit spISSDThreshold;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.SpinEdit spISSDMaxRate;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.SpinEdit spISSDMinRate;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.GroupControl groupControl15;
        private DevExpress.XtraEditors.SpinEdit spISDMCThreshold;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.SpinEdit spISDMCMaxSubdivs;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.SpinEdit spISDMCMinSubdivs;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.SpinEdit spISFixedSubdivs;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.ComboBoxEdit cboISType;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup8;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer9;
        /// <summary>
        /// Combo box listing lights, declared with the LIGHT-prefixed editors that follow it. Those
        /// editors are single fields, not one set per light, so one set of editors serves every
        /// entry in the list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboLightList;
        private DevExpress.XtraEditors.LabelControl labelControl99;
        private DevExpress.XtraEditors.GroupControl groupControl17;
        /// <summary>
        /// Six plain WinForms RadioButtons named for directions, mixed in with the DevExpress
        /// editors. In WinForms, radio buttons exclude one another only among siblings that share a
        /// parent container, so whether these six act as one choice depends on their parent.
        /// </summary>
        private System.Windows.Forms.RadioButton optLIGHTBack;
        private System.Windows.Forms.RadioButton optLIGHTFront;
        private System.Windows.Forms.RadioButton optLIGHTRight;
        private System.Windows.Forms.RadioButton optLIGHTLeft;
        private System.Windows.Forms.RadioButton optLIGHTUp;
        private System.Windows.Forms.RadioButton optLIGHTDown;
        /// <summary>
        /// The one plain WinForms Label in a form that otherwise uses DevExpress LabelControl for
        /// captions. It does not follow the DevExpress skin the way the LabelControls do.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.SpinEdit spnLIGHTVSize;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.SpinEdit spnLIGHTUSize;
        private DevExpress.XtraEditors.LabelControl labelControl93;
        private DevExpress.XtraEditors.SpinEdit spnLIGHTCutOffThreshold;
        private DevExpress.XtraEditors.LabelControl labelControl94;
        private DevExpress.XtraEditors.SpinEdit spnLIGHTIntensity;
        private DevExpress.XtraEditors.LabelControl labelControl95;
        private DevExpress.XtraEditors.SpinEdit spnLIGHTCausticSubdivs;
        private DevExpress.XtraEditors.LabelControl labelControl96;
        private DevExpress.XtraEditors.SpinEdit spnLIGHTPhotonSubdivs;
        private DevExpress.XtraEditors.LabelControl labelControl97;
        private DevExpress.XtraEditors.SpinEdit spnLIGHTShadowBias;
        private DevExpress.XtraEditors.LabelControl labelControl98;
        private DevExpress.XtraEditors.SpinEdit spnLIGHTSubDivs;
        private DevExpress.XtraEditors.CheckEdit chkLIGHTShadows;
        private DevExpress.XtraEditors.CheckEdit chkLIGHTLightPortal;
        private DevExpress.XtraEditors.CheckEdit chkLIGHTDoubleSided;
        private DevExpress.XtraEditors.CheckEdit chkLIGHTNoDecay;
        private DevExpress.XtraEditors.CheckEdit chkLIGHTInvisible;
        private DevExpress.XtraEditors.CheckEdit chkLIGHTEnabled;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup9;
        private DevExpress.XtraEditors.GroupControl groupControl19;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        /// <summary>
        /// A ButtonEdit is a text editor with embedded buttons. Pressing one raises ButtonClick,
        /// and the text in the box is separate from that event, so a handler reads the box's text
        /// itself when it needs it.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit loadPreset;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Two more WinForms RadioButtons, declared after groupBox1. If both sit in that group box,
        /// selecting one clears the other automatically, without any handler code.
        /// </summary>
        private System.Windows.Forms.RadioButton optOmni;
        private System.Windows.Forms.RadioButton opRect;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the dialog with its own default settings, so get returns a usable object even if
        /// set is never called.
        /// </summary>
        public frmSettings()
		{
            // Assigned before InitializeComponent so the field is already non-null while designer
            // setup runs and whenever any event that setup raises fires.
            rSettings = new RenderSettings();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
            // Disposes the component container only during an explicit Dispose (disposing true).
            // On a finalizer call, disposing is false, and managed objects may already have been
            // finalized, so they are left alone. The null check covers a form whose container was
            // never created, since the field starts out null.
            if (disposing && components != null) {
                components.Dispose();
            }
            // Always runs, whether or not disposing is true, so the base Form releases its window
            // handle and child controls in both paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the stored reference itself, not a copy. A caller that changes the returned
        /// object changes the form's settings directly, and the same holds for an object that was
        /// passed in through set.
        /// </summary>
        public RenderSettings get() {
            return rSettings;
        }

        /// <summary>
        /// Replaces the stored reference and does nothing else. There is no null check, so
        /// set(null) makes get return null. The editors keep whatever values they already show,
        /// because this method does not write to them.
        /// </summary>
        public void set(RenderSettings newVal) {
            this.rSettings = newVal;
        }
    }
}
