/*
 * Holds the results of an hours calculation: two string lists, Avisos and Errores, plus a set of
 * decimal amounts and short counters, all as plain properties over protected fields. The two lists
 * are built when the object is constructed and have no setter. They are never null, and their
 * contents change only through the collection objects themselves. Every other property has a
 * setter that stores the value exactly as given and a getter that returns it. No property reads or
 * updates another.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class SdtsdtCalculoHoras : GxUserType
	{
		public SdtsdtCalculoHoras( IGxContext context )
		{
		}

		/// <summary>
		/// Callers add warnings to this existing list; the property can't be pointed at a different
		/// list.
		/// </summary>
		public GxSimpleCollection<string> gxTpr_Avisos
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Avisos ;
			}

		}

		/// <summary>
		/// Errors are kept apart from warnings in their own list, which is likewise never replaced.
		/// </summary>
		public GxSimpleCollection<string> gxTpr_Errores
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Errores ;
			}

		}

		/// <summary>
		/// The decimal amounts keep full precision. Nothing rounds them or checks their sign, so a
		/// negative value set here is returned as is.
		/// </summary>
		public decimal gxTpr_Marhsnormales
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Marhsnormales ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Marhsnormales = value;
			}

		}

		public decimal gxTpr_Marhsextras
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Marhsextras ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Marhsextras = value;
			}

		}

		public decimal gxTpr_Marhsnocturnas
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Marhsnocturnas ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Marhsnocturnas = value;
			}

		}

		public decimal gxTpr_Marhsextnocturnas
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Marhsextnocturnas ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Marhsextnocturnas = value;
			}

		}

		public decimal gxTpr_Marhsfaltadas
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Marhsfaltadas ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Marhsfaltadas = value;
			}

		}

		/// <summary>
		/// Mardiafaltado and Marjornaltra are shorts, not bools, so any short value is kept, not
		/// just 0 and 1.
		/// </summary>
		public short gxTpr_Mardiafaltado
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Mardiafaltado ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Mardiafaltado = value;
			}

		}

		public short gxTpr_Marjornaltra
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Marjornaltra ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Marjornaltra = value;
			}

		}

		/// <summary>
		/// Marcntlt is a short and holds at most 32767. Marminlt beside it is a decimal.
		/// </summary>
		public short gxTpr_Marcntlt
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Marcntlt ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Marcntlt = value;
			}

		}

		public decimal gxTpr_Marminlt
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Marminlt ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Marminlt = value;
			}

		}

		public decimal gxTpr_Marhsdpt
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Marhsdpt ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Marhsdpt = value;
			}

		}

		public decimal gxTpr_Marhshde
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Marhshde ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Marhshde = value;
			}

		}

		/// <summary>
		/// The Mh… properties are separate from the Mar… ones above. Setting one never updates
		/// another, so totals that must agree have to be kept in step by whoever fills the object.
		/// </summary>
		public decimal gxTpr_Mhtottrabajado
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Mhtottrabajado ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Mhtottrabajado = value;
			}

		}

		public decimal gxTpr_Mhdescanso
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Mhdescanso ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Mhdescanso = value;
			}

		}

		public decimal gxTpr_Mhtrabmas
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Mhtrabmas ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Mhtrabmas = value;
			}

		}

		public decimal gxTpr_Mhtrabmenos
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Mhtrabmenos ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Mhtrabmenos = value;
			}

		}

		public decimal gxTpr_Mhltarde
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Mhltarde ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Mhltarde = value;
			}

		}

		public decimal gxTpr_Mhretanterior
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Mhretanterior ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Mhretanterior = value;
			}

		}

		/// <summary>
		/// Mcntltarde and Mcntranterior are shorts, like Marcntlt above.
		/// </summary>
		public short gxTpr_Mcntltarde
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Mcntltarde ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Mcntltarde = value;
			}

		}

		public short gxTpr_Mcntranterior
		{
			get {
				return gxTv_SdtsdtCalculoHoras_Mcntranterior ;
			}

			set {
				gxTv_SdtsdtCalculoHoras_Mcntranterior = value;
			}

		}

		/// <summary>
		/// Both lists are created per instance, so two calculation results never share a list.
		/// </summary>
		protected GxSimpleCollection<string> gxTv_SdtsdtCalculoHoras_Avisos = new GxSimpleCollection<string>() ;
		protected GxSimpleCollection<string> gxTv_SdtsdtCalculoHoras_Errores = new GxSimpleCollection<string>() ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsnormales ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsextras ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsnocturnas ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsextnocturnas ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsfaltadas ;
		protected short gxTv_SdtsdtCalculoHoras_Mardiafaltado ;
		protected short gxTv_SdtsdtCalculoHoras_Marjornaltra ;
		protected short gxTv_SdtsdtCalculoHoras_Marcntlt ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marminlt ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsdpt ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhshde ;
		protected decimal gxTv_SdtsdtCalculoHoras_Mhtottrabajado ;
		protected decimal gxTv_SdtsdtCalculoHoras_Mhdescanso ;
		protected decimal gxTv_SdtsdtCalculoHoras_Mhtrabmas ;
		protected decimal gxTv_SdtsdtCalculoHoras_Mhtrabmenos ;
		protected decimal gxTv_SdtsdtCalculoHoras_Mhltarde ;
		protected decimal gxTv_SdtsdtCalculoHoras_Mhretanterior ;
		protected short gxTv_SdtsdtCalculoHoras_Mcntltarde ;
		protected short gxTv_SdtsdtCalculoHoras_Mcntranterior ;
	}

}
