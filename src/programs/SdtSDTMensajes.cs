/*
 * Wraps a single string collection, Mensaje. The collection is created with the object and exposed
 * through a getter only, so callers add to it instead of replacing it.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class SdtSDTMensajes : GxUserType
	{
		public SdtSDTMensajes( IGxContext context )
		{
		}

		public GxSimpleCollection<string> gxTpr_Mensaje
		{
			get {
				return gxTv_SdtSDTMensajes_Mensaje ;
			}
		}

		protected GxSimpleCollection<string> gxTv_SdtSDTMensajes_Mensaje = new GxSimpleCollection<string>() ;
	}

}
