/*
 * Holds one schedule record as a flat set of get/set properties, each backed by a protected field
 * with the same suffix, and does nothing beyond storing and returning values. The values are
 * shorts, decimals and strings. Nothing checks ranges or compares one field with another, so
 * whatever a caller assigns comes back unchanged. String fields start as "" and numeric fields as
 * 0, so a new instance reads as empty rather than null. The type derives from GxUserType, which
 * supplies the XML round-trip that get_sdtglobal uses on SdtsdtGlobal, a type with the same base.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class SdtSDTCronograma : GxUserType
	{
		/// <summary>
		/// The only constructor takes an IGxContext and keeps nothing from it. An instance
		/// therefore can't be built without a context object, yet the context plays no part in the
		/// stored values.
		/// </summary>
		public SdtSDTCronograma( IGxContext context )
		{
		}

		/// <summary>
		/// Hmid is a short, so it can hold -32768 to 32767, and the setter stores any value in that
		/// range without checking it.
		/// </summary>
		public short gxTpr_Hmid
		{
			get {
				return gxTv_SdtSDTCronograma_Hmid ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmid = value;
			}

		}

		/// <summary>
		/// Hmdesc starts as "". The setter also accepts null, and after that the getter returns
		/// null.
		/// </summary>
		public string gxTpr_Hmdesc
		{
			get {
				return gxTv_SdtSDTCronograma_Hmdesc ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmdesc = value;
			}

		}

		/// <summary>
		/// Hminactivo is stored as a short, not a bool, so any short value round-trips unchanged,
		/// not only 0 and 1.
		/// </summary>
		public short gxTpr_Hminactivo
		{
			get {
				return gxTv_SdtSDTCronograma_Hminactivo ;
			}

			set {
				gxTv_SdtSDTCronograma_Hminactivo = value;
			}

		}

		/// <summary>
		/// Hmhing1 through Hmhsal2 keep full decimal precision. No rounding or scaling happens
		/// here, so any rounding has to be done before the value is set.
		/// </summary>
		public decimal gxTpr_Hmhing1
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhing1 ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhing1 = value;
			}

		}

		public decimal gxTpr_Hmhsal1
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhsal1 ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhsal1 = value;
			}

		}

		public decimal gxTpr_Hmhing2
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhing2 ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhing2 = value;
			}

		}

		public decimal gxTpr_Hmhsal2
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhsal2 ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhsal2 = value;
			}

		}

		/// <summary>
		/// Hmhsextrasaut and Hmhsextrasautantes are separate fields, and setting one never changes
		/// the other.
		/// </summary>
		public decimal gxTpr_Hmhsextrasaut
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhsextrasaut ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhsextrasaut = value;
			}

		}

		public decimal gxTpr_Hmhsextrasautantes
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhsextrasautantes ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhsextrasautantes = value;
			}

		}

		public short gxTpr_Hmhsextcumplio
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhsextcumplio ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhsextcumplio = value;
			}

		}

		/// <summary>
		/// Hmdnduracion, Hmdpduracion and Hmdpminimo are each stored on their own, and nothing here
		/// relates the minimum to either duration.
		/// </summary>
		public decimal gxTpr_Hmdnduracion
		{
			get {
				return gxTv_SdtSDTCronograma_Hmdnduracion ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmdnduracion = value;
			}

		}

		public decimal gxTpr_Hmdpduracion
		{
			get {
				return gxTv_SdtSDTCronograma_Hmdpduracion ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmdpduracion = value;
			}

		}

		public decimal gxTpr_Hmdpminimo
		{
			get {
				return gxTv_SdtSDTCronograma_Hmdpminimo ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmdpminimo = value;
			}

		}

		public decimal gxTpr_Hmhsextmin
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhsextmin ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhsextmin = value;
			}

		}

		public decimal gxTpr_Hmtoldespago
		{
			get {
				return gxTv_SdtSDTCronograma_Hmtoldespago ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmtoldespago = value;
			}

		}

		public decimal gxTpr_Hmunidadcomputo
		{
			get {
				return gxTv_SdtSDTCronograma_Hmunidadcomputo ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmunidadcomputo = value;
			}

		}

		public short gxTpr_Hmredondeo
		{
			get {
				return gxTv_SdtSDTCronograma_Hmredondeo ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmredondeo = value;
			}

		}

		/// <summary>
		/// From here on, in declaration order, a decimal Hmhuncom… property is followed by a short
		/// Hmred… property: hext, then noc/hnoc, hnoc/henoc, faltadas and tarde.
		/// Hmuncondpt/Hmreddpt and Hmuncomhde/Hmredhde follow the same shape further down. Each
		/// pair is two independent fields with no shared state.
		/// </summary>
		public decimal gxTpr_Hmhuncomhext
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhuncomhext ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhuncomhext = value;
			}

		}

		public short gxTpr_Hmredhext
		{
			get {
				return gxTv_SdtSDTCronograma_Hmredhext ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmredhext = value;
			}

		}

		public decimal gxTpr_Hmhuncomnoc
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhuncomnoc ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhuncomnoc = value;
			}

		}

		public short gxTpr_Hmredhnoc
		{
			get {
				return gxTv_SdtSDTCronograma_Hmredhnoc ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmredhnoc = value;
			}

		}

		public decimal gxTpr_Hmhuncomhnoc
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhuncomhnoc ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhuncomhnoc = value;
			}

		}

		public short gxTpr_Hmredhenoc
		{
			get {
				return gxTv_SdtSDTCronograma_Hmredhenoc ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmredhenoc = value;
			}

		}

		public decimal gxTpr_Hmhuncomfaltadas
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhuncomfaltadas ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhuncomfaltadas = value;
			}

		}

		public short gxTpr_Hmredhfaltadas
		{
			get {
				return gxTv_SdtSDTCronograma_Hmredhfaltadas ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmredhfaltadas = value;
			}

		}

		public decimal gxTpr_Hmhuncomtarde
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhuncomtarde ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhuncomtarde = value;
			}

		}

		public short gxTpr_Hmredhtarde
		{
			get {
				return gxTv_SdtSDTCronograma_Hmredhtarde ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmredhtarde = value;
			}

		}

		/// <summary>
		/// Hmredaplidp is a short on its own, with no decimal partner before it.
		/// </summary>
		public short gxTpr_Hmredaplidp
		{
			get {
				return gxTv_SdtSDTCronograma_Hmredaplidp ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmredaplidp = value;
			}

		}

		/// <summary>
		/// Hmhsextantes is a string, unlike the decimal Hmhsextrasautantes above, and the two
		/// fields are unrelated in this type.
		/// </summary>
		public string gxTpr_Hmhsextantes
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhsextantes ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhsextantes = value;
			}

		}

		public short gxTpr_Hmhrredondeo
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhrredondeo ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhrredondeo = value;
			}

		}

		public decimal gxTpr_Hmhrajuste
		{
			get {
				return gxTv_SdtSDTCronograma_Hmhrajuste ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmhrajuste = value;
			}

		}

		/// <summary>
		/// marmodificar keeps null flags beside its HMCon… column values, but this type keeps only
		/// the number. A stored 0 here can't tell "set to 0" from "never set".
		/// </summary>
		public short gxTpr_Hmcondiafaltado
		{
			get {
				return gxTv_SdtSDTCronograma_Hmcondiafaltado ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmcondiafaltado = value;
			}

		}

		public short gxTpr_Hmconhsfaltadas
		{
			get {
				return gxTv_SdtSDTCronograma_Hmconhsfaltadas ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmconhsfaltadas = value;
			}

		}

		/// <summary>
		/// Hmcanthsdiarias is the one decimal among the short Hmcon… properties.
		/// </summary>
		public decimal gxTpr_Hmcanthsdiarias
		{
			get {
				return gxTv_SdtSDTCronograma_Hmcanthsdiarias ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmcanthsdiarias = value;
			}

		}

		public short gxTpr_Hmconhenoc
		{
			get {
				return gxTv_SdtSDTCronograma_Hmconhenoc ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmconhenoc = value;
			}

		}

		public short gxTpr_Hmconhextras
		{
			get {
				return gxTv_SdtSDTCronograma_Hmconhextras ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmconhextras = value;
			}

		}

		public short gxTpr_Hmconhnoc
		{
			get {
				return gxTv_SdtSDTCronograma_Hmconhnoc ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmconhnoc = value;
			}

		}

		public short gxTpr_Hmconhnor
		{
			get {
				return gxTv_SdtSDTCronograma_Hmconhnor ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmconhnor = value;
			}

		}

		public short gxTpr_Hmconjornal
		{
			get {
				return gxTv_SdtSDTCronograma_Hmconjornal ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmconjornal = value;
			}

		}

		/// <summary>
		/// Hmfinhnoc, Hminihnoc and, further down, Hmminhnoc are plain decimals with no ordering
		/// enforced between them.
		/// </summary>
		public decimal gxTpr_Hmfinhnoc
		{
			get {
				return gxTv_SdtSDTCronograma_Hmfinhnoc ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmfinhnoc = value;
			}

		}

		public decimal gxTpr_Hminihnoc
		{
			get {
				return gxTv_SdtSDTCronograma_Hminihnoc ;
			}

			set {
				gxTv_SdtSDTCronograma_Hminihnoc = value;
			}

		}

		public decimal gxTpr_Hmtolentrada
		{
			get {
				return gxTv_SdtSDTCronograma_Hmtolentrada ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmtolentrada = value;
			}

		}

		public decimal gxTpr_Hmtolsalida
		{
			get {
				return gxTv_SdtSDTCronograma_Hmtolsalida ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmtolsalida = value;
			}

		}

		public short gxTpr_Hmigmarint
		{
			get {
				return gxTv_SdtSDTCronograma_Hmigmarint ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmigmarint = value;
			}

		}

		/// <summary>
		/// Croccid, Ghid and Tipocronograma are strings that start as "", so reading them before
		/// any assignment gives "" rather than null.
		/// </summary>
		public string gxTpr_Croccid
		{
			get {
				return gxTv_SdtSDTCronograma_Croccid ;
			}

			set {
				gxTv_SdtSDTCronograma_Croccid = value;
			}

		}

		public string gxTpr_Ghid
		{
			get {
				return gxTv_SdtSDTCronograma_Ghid ;
			}

			set {
				gxTv_SdtSDTCronograma_Ghid = value;
			}

		}

		public string gxTpr_Tipocronograma
		{
			get {
				return gxTv_SdtSDTCronograma_Tipocronograma ;
			}

			set {
				gxTv_SdtSDTCronograma_Tipocronograma = value;
			}

		}

		public decimal gxTpr_Hmminhnoc
		{
			get {
				return gxTv_SdtSDTCronograma_Hmminhnoc ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmminhnoc = value;
			}

		}

		public short gxTpr_Hmcondpt
		{
			get {
				return gxTv_SdtSDTCronograma_Hmcondpt ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmcondpt = value;
			}

		}

		public decimal gxTpr_Hmuncondpt
		{
			get {
				return gxTv_SdtSDTCronograma_Hmuncondpt ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmuncondpt = value;
			}

		}

		public short gxTpr_Hmreddpt
		{
			get {
				return gxTv_SdtSDTCronograma_Hmreddpt ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmreddpt = value;
			}

		}

		public short gxTpr_Hmconhde
		{
			get {
				return gxTv_SdtSDTCronograma_Hmconhde ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmconhde = value;
			}

		}

		public decimal gxTpr_Hmuncomhde
		{
			get {
				return gxTv_SdtSDTCronograma_Hmuncomhde ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmuncomhde = value;
			}

		}

		public short gxTpr_Hmredhde
		{
			get {
				return gxTv_SdtSDTCronograma_Hmredhde ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmredhde = value;
			}

		}

		/// <summary>
		/// Croobservaciones and Tipoobscod follow the same "" default as the other strings.
		/// </summary>
		public string gxTpr_Croobservaciones
		{
			get {
				return gxTv_SdtSDTCronograma_Croobservaciones ;
			}

			set {
				gxTv_SdtSDTCronograma_Croobservaciones = value;
			}

		}

		public string gxTpr_Tipoobscod
		{
			get {
				return gxTv_SdtSDTCronograma_Tipoobscod ;
			}

			set {
				gxTv_SdtSDTCronograma_Tipoobscod = value;
			}

		}

		public short gxTpr_Hmnoccomplemento
		{
			get {
				return gxTv_SdtSDTCronograma_Hmnoccomplemento ;
			}

			set {
				gxTv_SdtSDTCronograma_Hmnoccomplemento = value;
			}

		}

		/// <summary>
		/// The backing fields are protected rather than private, so a derived type can read and
		/// write them without going through the properties. Strings start as "" and every other
		/// field takes its type's default of 0.
		/// </summary>
		protected short gxTv_SdtSDTCronograma_Hmid ;
		protected string gxTv_SdtSDTCronograma_Hmdesc = "" ;
		protected short gxTv_SdtSDTCronograma_Hminactivo ;
		protected decimal gxTv_SdtSDTCronograma_Hmhing1 ;
		protected decimal gxTv_SdtSDTCronograma_Hmhsal1 ;
		protected decimal gxTv_SdtSDTCronograma_Hmhing2 ;
		protected decimal gxTv_SdtSDTCronograma_Hmhsal2 ;
		protected decimal gxTv_SdtSDTCronograma_Hmhsextrasaut ;
		protected decimal gxTv_SdtSDTCronograma_Hmhsextrasautantes ;
		protected short gxTv_SdtSDTCronograma_Hmhsextcumplio ;
		protected decimal gxTv_SdtSDTCronograma_Hmdnduracion ;
		protected decimal gxTv_SdtSDTCronograma_Hmdpduracion ;
		protected decimal gxTv_SdtSDTCronograma_Hmdpminimo ;
		protected decimal gxTv_SdtSDTCronograma_Hmhsextmin ;
		protected decimal gxTv_SdtSDTCronograma_Hmtoldespago ;
		protected decimal gxTv_SdtSDTCronograma_Hmunidadcomputo ;
		protected short gxTv_SdtSDTCronograma_Hmredondeo ;
		protected decimal gxTv_SdtSDTCronograma_Hmhuncomhext ;
		protected short gxTv_SdtSDTCronograma_Hmredhext ;
		protected decimal gxTv_SdtSDTCronograma_Hmhuncomnoc ;
		protected short gxTv_SdtSDTCronograma_Hmredhnoc ;
		protected decimal gxTv_SdtSDTCronograma_Hmhuncomhnoc ;
		protected short gxTv_SdtSDTCronograma_Hmredhenoc ;
		protected decimal gxTv_SdtSDTCronograma_Hmhuncomfaltadas ;
		protected short gxTv_SdtSDTCronograma_Hmredhfaltadas ;
		protected decimal gxTv_SdtSDTCronograma_Hmhuncomtarde ;
		protected short gxTv_SdtSDTCronograma_Hmredhtarde ;
		protected short gxTv_SdtSDTCronograma_Hmredaplidp ;
		protected string gxTv_SdtSDTCronograma_Hmhsextantes = "" ;
		protected short gxTv_SdtSDTCronograma_Hmhrredondeo ;
		protected decimal gxTv_SdtSDTCronograma_Hmhrajuste ;
		protected short gxTv_SdtSDTCronograma_Hmcondiafaltado ;
		protected short gxTv_SdtSDTCronograma_Hmconhsfaltadas ;
		protected decimal gxTv_SdtSDTCronograma_Hmcanthsdiarias ;
		protected short gxTv_SdtSDTCronograma_Hmconhenoc ;
		protected short gxTv_SdtSDTCronograma_Hmconhextras ;
		protected short gxTv_SdtSDTCronograma_Hmconhnoc ;
		protected short gxTv_SdtSDTCronograma_Hmconhnor ;
		protected short gxTv_SdtSDTCronograma_Hmconjornal ;
		protected decimal gxTv_SdtSDTCronograma_Hmfinhnoc ;
		protected decimal gxTv_SdtSDTCronograma_Hminihnoc ;
		protected decimal gxTv_SdtSDTCronograma_Hmtolentrada ;
		protected decimal gxTv_SdtSDTCronograma_Hmtolsalida ;
		protected short gxTv_SdtSDTCronograma_Hmigmarint ;
		protected string gxTv_SdtSDTCronograma_Croccid = "" ;
		protected string gxTv_SdtSDTCronograma_Ghid = "" ;
		protected string gxTv_SdtSDTCronograma_Tipocronograma = "" ;
		protected decimal gxTv_SdtSDTCronograma_Hmminhnoc ;
		protected short gxTv_SdtSDTCronograma_Hmcondpt ;
		protected decimal gxTv_SdtSDTCronograma_Hmuncondpt ;
		protected short gxTv_SdtSDTCronograma_Hmreddpt ;
		protected short gxTv_SdtSDTCronograma_Hmconhde ;
		protected decimal gxTv_SdtSDTCronograma_Hmuncomhde ;
		protected short gxTv_SdtSDTCronograma_Hmredhde ;
		protected string gxTv_SdtSDTCronograma_Croobservaciones = "" ;
		protected string gxTv_SdtSDTCronograma_Tipoobscod = "" ;
		protected short gxTv_SdtSDTCronograma_Hmnoccomplemento ;
	}

}
