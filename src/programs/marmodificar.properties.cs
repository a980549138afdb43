/*
 * Sets up the properties of a GeneXus web form for changing clock-in and clock-out marks per day
 * and per employee, in the partial class's other half. initialize_properties drives the setup: it
 * applies the theme, has init_default_properties bind every control field to its fixed internal
 * name, then sets starting enabled and visible flags, styles and the form caption. When the
 * request comes from a single-page-application navigation, JavaScript output is switched off for
 * the whole setup and switched back on at the end. The last two overrides tell the framework that
 * Ajax events are supported and what to do when a session times out.
 */
using System.Web;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class marmodificar : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Gives each control field the fixed upper-case name the rendered page and its scripts use
		/// for that control; fields for user variables (edtav and lstav) get names beginning with
		/// v. It sets no behaviour, only names, and runs from initialize_properties before any
		/// default values are applied.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavMarfechaaux_Internalname = "vMARFECHAAUX";
			edtavMardiasemanacorta_Internalname = "vMARDIASEMANACORTA";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavGhid_Internalname = "vGHID";
			edtavGhdesc_Internalname = "vGHDESC";
			divTable20_Internalname = "TABLE20";
			lblTbjornada_Internalname = "TBJORNADA";
			edtavMarnrojornadaaux_Internalname = "vMARNROJORNADAAUX";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavFunidaux_Internalname = "vFUNIDAUX";
			edtavFunapenomaux_Internalname = "vFUNAPENOMAUX";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblTbmare2_Internalname = "TBMARE2";
			lblTbmars2_Internalname = "TBMARS2";
			edtavMarhing1_Internalname = "vMARHING1";
			edtavMarhsal1_Internalname = "vMARHSAL1";
			edtavMarhing2_Internalname = "vMARHING2";
			edtavMarhsal2_Internalname = "vMARHSAL2";
			edtavMarobs2_Internalname = "vMAROBS2";
			divTable2_Internalname = "TABLE2";
			divTable12_Internalname = "TABLE12";
			grpGroup1_Internalname = "GROUP1";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavHmid_Internalname = "vHMID";
			edtavHmdesc_Internalname = "vHMDESC";
			divTable11_Internalname = "TABLE11";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			lblTbent2_Internalname = "TBENT2";
			lblTbsal2_Internalname = "TBSAL2";
			edtavHmhing1_Internalname = "vHMHING1";
			edtavHmhsal1_Internalname = "vHMHSAL1";
			edtavHmhing2_Internalname = "vHMHING2";
			edtavHmhsal2_Internalname = "vHMHSAL2";
			divTable1_Internalname = "TABLE1";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			lblTbccosto_Internalname = "TBCCOSTO";
			edtavCrohsextras_Internalname = "vCROHSEXTRAS";
			edtavCroccid_Internalname = "vCROCCID";
			imgImgmodcrono_Internalname = "IMGMODCRONO";
			divTable17_Internalname = "TABLE17";
			divTable18_Internalname = "TABLE18";
			divTable13_Internalname = "TABLE13";
			grpGrpcronograma_Internalname = "GRPCRONOGRAMA";
			divTable6_Internalname = "TABLE6";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			lstavConceptos_Internalname = "vCONCEPTOS";
			divTable19_Internalname = "TABLE19";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			lstavErroresavisos_Internalname = "vERRORESAVISOS";
			divTable5_Internalname = "TABLE5";
			bttBtnhelp_Internalname = "BTNHELP";
			bttBtnenter_Internalname = "BTNENTER";
			bttBtncancel_Internalname = "BTNCANCEL";
			divTable7_Internalname = "TABLE7";
			bttBtndiaanterior_Internalname = "BTNDIAANTERIOR";
			bttBtndiasiguiente_Internalname = "BTNDIASIGUIENTE";
			divTable9_Internalname = "TABLE9";
			divTable14_Internalname = "TABLE14";
			grpGroup2_Internalname = "GROUP2";
			tblTabledias_Internalname = "TABLEDIAS";
			bttBtnfuncanterior_Internalname = "BTNFUNCANTERIOR";
			bttBtnfuncsiguiente_Internalname = "BTNFUNCSIGUIENTE";
			divTable10_Internalname = "TABLE10";
			divTable15_Internalname = "TABLE15";
			grpGroupfuncionario_Internalname = "GROUPFUNCIONARIO";
			tblTablefuncionarios_Internalname = "TABLEFUNCIONARIOS";
			bttBtnjornada1_Internalname = "BTNJORNADA1";
			bttBtnjornada2_Internalname = "BTNJORNADA2";
			bttBtnjornada3_Internalname = "BTNJORNADA3";
			divTable8_Internalname = "TABLE8";
			divTable16_Internalname = "TABLE16";
			grpGrpjornadas_Internalname = "GRPJORNADAS";
			tblTablejornadas_Internalname = "TABLEJORNADAS";
			divTable3_Internalname = "TABLE3";
			divTable4_Internalname = "TABLE4";
			divMaintable_Internalname = "MAINTABLE";
			// The form itself is named last, after all its tables, groups, labels, fields and
			// buttons.
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// The order matters: the theme comes first, then the names, then the defaults, so every
		/// default is set on a control that already has its name.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("FennovanCarmine");
			// In single-page-application requests no script is written while properties are set
			// up; this call must stay paired with the enableJsOutput call at the end of the
			// method.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			// Only the second and third shift buttons get an Enabled flag and a style class here;
			// both start enabled with the ActionButtons class.
			bttBtnjornada3_Enabled = 1;
			bttBtnjornada2_Enabled = 1;
			bttBtnjornada3_Class = "ActionButtons";
			bttBtnjornada2_Class = "ActionButtons";
			// The day, employee and shift tables all start visible.
			tblTablejornadas_Visible = 1;
			tblTabledias_Visible = 1;
			tblTablefuncionarios_Visible = 1;
			lstavErroresavisos_Jsonclick = "";
			lstavErroresavisos.Enabled = 1;
			lstavConceptos_Jsonclick = "";
			lstavConceptos.Enabled = 1;
			edtavCroccid_Jsonclick = "";
			// Most edit fields get the same settings: an empty Jsonclick, Backstyle -1, background
			// colour 0xFFFFFF and Enabled 1. Visible is set only for some of them, such as the
			// second in and out pair and the cost-centre id, not for all.
			edtavCroccid_Backstyle = -1;
			edtavCroccid_Backcolor = (int)(0xFFFFFF);
			edtavCroccid_Enabled = 1;
			edtavCroccid_Visible = 1;
			edtavCrohsextras_Jsonclick = "";
			edtavCrohsextras_Backstyle = -1;
			edtavCrohsextras_Backcolor = (int)(0xFFFFFF);
			edtavCrohsextras_Enabled = 1;
			lblTbccosto_Visible = 1;
			edtavHmhsal2_Jsonclick = "";
			edtavHmhsal2_Backstyle = -1;
			edtavHmhsal2_Backcolor = (int)(0xFFFFFF);
			edtavHmhsal2_Enabled = 1;
			edtavHmhsal2_Visible = 1;
			edtavHmhing2_Jsonclick = "";
			edtavHmhing2_Backstyle = -1;
			edtavHmhing2_Backcolor = (int)(0xFFFFFF);
			edtavHmhing2_Enabled = 1;
			edtavHmhing2_Visible = 1;
			edtavHmhsal1_Jsonclick = "";
			edtavHmhsal1_Backstyle = -1;
			edtavHmhsal1_Backcolor = (int)(0xFFFFFF);
			edtavHmhsal1_Enabled = 1;
			edtavHmhing1_Jsonclick = "";
			edtavHmhing1_Backstyle = -1;
			edtavHmhing1_Backcolor = (int)(0xFFFFFF);
			edtavHmhing1_Enabled = 1;
			lblTbsal2_Visible = 1;
			lblTbent2_Visible = 1;
			edtavHmdesc_Jsonclick = "";
			edtavHmdesc_Backstyle = -1;
			edtavHmdesc_Backcolor = (int)(0xFFFFFF);
			edtavHmdesc_Enabled = 1;
			edtavHmid_Jsonclick = "";
			edtavHmid_Backstyle = -1;
			edtavHmid_Backcolor = (int)(0xFFFFFF);
			edtavHmid_Enabled = 1;
			grpGrpcronograma_Caption = "Cronograma";
			edtavMarobs2_Jsonclick = "";
			edtavMarobs2_Enabled = 1;
			edtavMarhsal2_Jsonclick = "";
			edtavMarhsal2_Backstyle = -1;
			edtavMarhsal2_Backcolor = (int)(0xFFFFFF);
			edtavMarhsal2_Enabled = 1;
			edtavMarhsal2_Visible = 1;
			edtavMarhing2_Jsonclick = "";
			edtavMarhing2_Backstyle = -1;
			edtavMarhing2_Backcolor = (int)(0xFFFFFF);
			edtavMarhing2_Enabled = 1;
			edtavMarhing2_Visible = 1;
			edtavMarhsal1_Jsonclick = "";
			edtavMarhsal1_Backstyle = -1;
			edtavMarhsal1_Backcolor = (int)(0xFFFFFF);
			edtavMarhsal1_Enabled = 1;
			edtavMarhing1_Jsonclick = "";
			edtavMarhing1_Backstyle = -1;
			edtavMarhing1_Backcolor = (int)(0xFFFFFF);
			edtavMarhing1_Enabled = 1;
			lblTbmars2_Visible = 1;
			lblTbmare2_Visible = 1;
			edtavFunapenomaux_Jsonclick = "";
			edtavFunapenomaux_Enabled = 1;
			edtavFunidaux_Jsonclick = "";
			edtavFunidaux_Enabled = 1;
			edtavMarnrojornadaaux_Jsonclick = "";
			edtavMarnrojornadaaux_Enabled = 1;
			edtavMarnrojornadaaux_Visible = 1;
			lblTbjornada_Visible = 1;
			edtavGhdesc_Jsonclick = "";
			// The two fields for Ghid and Ghdesc are the only edit fields whose Enabled flag is
			// set to 0 here; every other edit field starts at 1.
			edtavGhdesc_Enabled = 0;
			edtavGhid_Jsonclick = "";
			edtavGhid_Enabled = 0;
			edtavMardiasemanacorta_Jsonclick = "";
			edtavMardiasemanacorta_Enabled = 1;
			edtavMarfechaaux_Jsonclick = "";
			edtavMarfechaaux_Enabled = 1;
			// A width of 0 is stored for the main table rather than a fixed size.
			divMaintable_Width = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			// Caption shown for the form: modify marks per day per employee.
			Form.Caption = "Modificar marcas  por día por funcionario";
			context.GX_msglist.DisplayMode = 1;
			// Turns script output back on to close the pair opened at the start of the method, so
			// later rendering in the same SPA request can write scripts again.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returning true lets the form handle Ajax event requests instead of needing full
		/// postbacks.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true;
		}

		/// <summary>
		/// The framework receives "Warn" as this form's setting for what happens when the user's
		/// session expires.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}
	}
}
