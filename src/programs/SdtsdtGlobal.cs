/*
 * Holds an int FunId and a string Permisosag. get_sdtglobal rebuilds this object from XML kept in
 * the web session, and marmodificar binds its Funid to the parameter of the Funciona query H000V2.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class SdtsdtGlobal : GxUserType
	{
		public SdtsdtGlobal( IGxContext context )
		{
		}

		public int gxTpr_Funid
		{
			get {
				return gxTv_SdtsdtGlobal_Funid ;
			}

			set {
				gxTv_SdtsdtGlobal_Funid = value;
			}

		}

		public string gxTpr_Permisosag
		{
			get {
				return gxTv_SdtsdtGlobal_Permisosag ;
			}

			set {
				gxTv_SdtsdtGlobal_Permisosag = value;
			}

		}

		protected int gxTv_SdtsdtGlobal_Funid ;
		protected string gxTv_SdtsdtGlobal_Permisosag = "" ;
	}

}
