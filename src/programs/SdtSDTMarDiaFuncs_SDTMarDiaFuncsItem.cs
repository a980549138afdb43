/*
 * Carries one list entry, an int Funid and a string Funapenom, as a plain property bag.
 * marmodificar keeps a GXBaseCollection of these entries.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem : GxUserType
	{
		/// <summary>
		/// Unlike most types here, this one also has a parameterless constructor, so it can be
		/// created without a context.
		/// </summary>
		public SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem( )
		{
		}

		public SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem( IGxContext context )
		{
		}

		public int gxTpr_Funid
		{
			get {
				return gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funid ;
			}

			set {
				gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funid = value;
			}

		}

		public string gxTpr_Funapenom
		{
			get {
				return gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom ;
			}

			set {
				gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom = value;
			}

		}

		protected int gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funid ;
		protected string gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom = "" ;
	}

}
