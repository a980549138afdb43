// Stand-in for the GeneXus runtime (application, procedures, utilities, collections, SDT base and
// delimited-file reading): no registry serves it. Only the members the project's files call, written
// from their callers; what computes does it for real.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      int Gx_err { get; set; }
      LocalUtil localUtil { get; }
      GxFileIO FileIOInstance { get; }
      void CloseConnections( );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext context );
      int FileExists( string fileName );
      string GetMessage( string id, string language );
      IGxSession GetSession( );
   }

   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
   }

   // The web session of the request; outside a request (a procedure run alone), one kept by the process.
   public class GxWebSession : IGxSession
   {
      static readonly Dictionary<string, string> processSession = new Dictionary<string, string>();

      public string Get( string key )
      {
         System.Web.SessionState.HttpSessionState web = System.Web.HttpContext.Current == null ? null : System.Web.HttpContext.Current.Session;
         if ( web != null )
            return (web[key] as string) ?? "";
         lock ( processSession )
            return processSession.ContainsKey(key) ? processSession[key] : "";
      }

      public void Set( string key, string value )
      {
         System.Web.SessionState.HttpSessionState web = System.Web.HttpContext.Current == null ? null : System.Web.HttpContext.Current.Session;
         if ( web != null )
            web[key] = value;
         else
            lock ( processSession )
               processSession[key] = value;
      }
   }

   public partial class GxContext : IGxContext
   {
      readonly LocalUtil _localUtil = new LocalUtil();
      GxFileIO _fileIO;
      public int Gx_err { get; set; }
      public LocalUtil localUtil { get { return _localUtil; } }
      public GxFileIO FileIOInstance { get { return _fileIO ?? (_fileIO = new GxFileIO()); } }
      public void CloseConnections( ) { CloseDataStores(); }
      partial void CloseDataStores( );
      public void SetDefaultTheme( string theme ) { }
      public void SetSubmitInitialConfig( IGxContext context ) { }
      public int FileExists( string fileName ) { return File.Exists(PhysicalPath(fileName)) ? 1 : 0; }

      static readonly Dictionary<string, string> Messages = new Dictionary<string, string> {
         { "GXM_badnum", "Número no válido" },
         { "GXM_faildate", "Fecha no válida" },
         { "GXM_noupdate", "No se pudo actualizar el registro" },
      };

      public IGxSession GetSession( ) { return new GxWebSession(); }

      /// <summary>
      /// The language argument is ignored in this stub: only the three ids above have text, always
      /// in Spanish, and any other id comes back unchanged. The GeneXus runtime instead looks the
      /// message up for the language given.
      /// </summary>
      public string GetMessage( string id, string language )
      {
         return Messages.ContainsKey(id) ? Messages[id] : id;
      }

      public static string PhysicalPath( string fileName )
      {
         return Path.IsPathRooted(fileName) ? fileName : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
      }
   }

   public static partial class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context ) { }
   }

   public partial class LocalUtil
   {
      static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

      // dateFmt 2: dd/mm/yy as the page shows dates; otherwise dd/mm/yyyy. An empty date gives blanks.
      public string DToC( DateTime date, int dateFmt, string sep )
      {
         if ( date == DateTime.MinValue )
            return dateFmt == 2 ? "  " + sep + "  " + sep + "  " : "  " + sep + "  " + sep + "    ";
         return date.ToString("dd", Inv) + sep + date.ToString("MM", Inv) + sep + date.ToString(dateFmt == 2 ? "yy" : "yyyy", Inv);
      }

      public DateTime CToD( string text, int dateFmt )
      {
         string[] parts = (text ?? "").Trim().Split('/', '-', '.');
         int d, m, y;
         if ( parts.Length != 3 || !int.TryParse(parts[0], out d) || !int.TryParse(parts[1], out m) || !int.TryParse(parts[2], out y) )
            return DateTime.MinValue;
         if ( parts[2].Trim().Length <= 2 )
            y += y < 50 ? 2000 : 1900;
         try { return new DateTime(y, m, d); } catch ( ArgumentOutOfRangeException ) { return DateTime.MinValue; }
      }

      public int VCDate( string text, int dateFmt )
      {
         string t = (text ?? "").Trim();
         return t.Replace("/", "").Trim().Length == 0 || CToD(t, dateFmt) != DateTime.MinValue ? 1 : 0;
      }

      // Reads a number typed with either ',' or '.' as its decimal point (hours never carry thousands).
      public decimal CToN( string text, string decPoint, string thousandSep )
      {
         // In this stub, decPoint and thousandSep are ignored. Every ',' is turned into '.', so a
         // text with a thousands separator, such as "1.234,5", becomes "1.234.5" and reads as 0.
         // The runtime reads the text with the separators it is given.
         decimal value;
         string t = (text ?? "").Trim().Replace(",", ".");
         return decimal.TryParse(t, NumberStyles.Number, Inv, out value) ? value : 0;
      }

      // Picture: '9' a digit, 'Z' a digit blank when leading zero, '.' the decimal point.
      public string Format( decimal value, string picture )
      {
         int dot = picture.IndexOf('.');
         int dec = dot < 0 ? 0 : picture.Length - dot - 1;
         int intLen = dot < 0 ? picture.Length : dot;
         string text = Math.Abs(NumberUtil.Round(value, dec)).ToString("F" + dec, Inv);
         string intPart = dot < 0 ? text : text.Substring(0, text.IndexOf('.'));
         string decPart = dot < 0 ? "" : text.Substring(text.IndexOf('.') + 1);
         StringBuilder sb = new StringBuilder();
         string pic = picture.Substring(0, intLen);
         string digits = intPart.PadLeft(pic.Length, '0');
         if ( digits.Length > pic.Length )
            return new string('*', picture.Length);
         bool leading = true;
         for ( int i = 0; i < pic.Length; i++ )
         {
            if ( digits[i] != '0' || pic[i] == '9' || i == pic.Length - 1 && dot < 0 && value != 0 )
               leading = false;
            sb.Append(leading && pic[i] == 'Z' ? ' ' : digits[i]);
         }
         if ( dot >= 0 )
         {
            bool allBlank = value == 0 && picture.IndexOf('9') < 0;
            sb.Append(allBlank ? ' ' : '.').Append(allBlank ? new string(' ', dec) : decPart);
         }
         string result = sb.ToString();
         return value < 0 ? "-" + result.TrimStart() : result;
      }

      /// <summary>
      /// In this stub the picture is ignored and the text comes back unchanged. The runtime applies
      /// string pictures to the value.
      /// </summary>
      public string Format( string value, string picture ) { return value; }
   }
}

namespace GeneXus.Procedure
{
   using GeneXus.Application;

   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public virtual void initialize( ) { }
      public virtual void cleanup( ) { }
      protected void ExitApp( ) { }

      public static WaitCallback PropagateCulture( WaitCallback callback )
      {
         CultureInfo culture = Thread.CurrentThread.CurrentCulture;
         return delegate( object state ) { Thread.CurrentThread.CurrentCulture = culture; callback(state); };
      }
   }
}

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

      public static string Str( decimal value, int length, int decimals )
      {
         string text = NumberUtil.Round(value, decimals).ToString("F" + decimals, Inv);
         return text.Length > length ? new string('*', length) : text.PadLeft(length);
      }

      public static string LTrimStr( decimal value, int length, int decimals ) { return LTrim(Str(value, length, decimals)); }

      public static string NToC( decimal value, int length, int decimals, string decPoint, string thousandSep )
      {
         return Str(value, length, decimals).Replace(".", decPoint);
      }

      public static int StrCmp( string a, string b ) { return string.CompareOrdinal(RTrim(a), RTrim(b)); }

      public static string Substring( string text, int from, int length )
      {
         text = text ?? "";
         int start = Math.Max(from, 1) - 1;
         if ( start >= text.Length || length <= 0 )
            return "";
         return text.Substring(start, Math.Min(length, text.Length - start));
      }

      public static int StringSearch( string text, string search, int from )
      {
         if ( text == null || string.IsNullOrEmpty(search) || from > text.Length )
            return 0;
         return text.IndexOf(search, Math.Max(from, 1) - 1, StringComparison.Ordinal) + 1;
      }

      public static int Len( string text ) { return (text ?? "").Length; }
      public static string Trim( string text ) { return (text ?? "").Trim(' '); }
      public static string LTrim( string text ) { return (text ?? "").TrimStart(' '); }
      public static string RTrim( string text ) { return (text ?? "").TrimEnd(' '); }
      public static string Lower( string text ) { return (text ?? "").ToLowerInvariant(); }
   }

   public static class NumberUtil
   {
      // Reads the leading number of a text; 0 when there is none.
      public static decimal Val( string text, string decPoint )
      {
         string t = (text ?? "").Trim();
         if ( decPoint != "." )
            t = t.Replace(decPoint, ".");
         int end = 0;
         while ( end < t.Length && (char.IsDigit(t[end]) || t[end] == '.' && t.IndexOf('.') == end || end == 0 && (t[end] == '-' || t[end] == '+')) )
            end++;
         decimal value;
         return decimal.TryParse(t.Substring(0, end), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
      }

      public static long Int( long value ) { return value; }
      public static decimal Int( decimal value ) { return decimal.Truncate(value); }
      public static decimal Round( decimal value, int decimals ) { return Math.Round(value, decimals, MidpointRounding.AwayFromZero); }
   }

   public static partial class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }

   // A GeneXus collection: 1-based, Add(item, 0) appends, Add(item, n) inserts before position n.
   public class GxSimpleCollection<T> : List<T>
   {
      public void Add( T item, int index )
      {
         if ( index <= 0 || index > Count )
            Add(item);
         else
            Insert(index - 1, item);
      }

      public string GetString( int index ) { return Convert.ToString(this[index - 1], CultureInfo.InvariantCulture); }
      public T Item( int index ) { return this[index - 1]; }
   }

   // Base of the SDTs: their gxTpr_ properties go to and come from XML by name.
   public abstract class GxUserType
   {
      static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

      public string ToXml( )
      {
         StringBuilder sb = new StringBuilder();
         using ( XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }) )
            Write(w, this, GetType().Name.Replace("Sdt", ""));
         return sb.ToString();
      }

      /// <summary>
      /// In this stub all four arguments are ignored. No XML header is ever written, and the
      /// element takes the type's name without "Sdt" (SdtDay gives Day) rather than the name
      /// passed. The runtime writes the header when includeHeader is set and uses the given name.
      /// </summary>
      public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace ) { return ToXml(); }

      public bool FromXml( string xml, object messages, string name, string nameSpace ) { return FromXml(xml); }

      public bool FromXml( string xml )
      {
         if ( string.IsNullOrEmpty(xml) )
            return false;
         XmlDocument doc = new XmlDocument();
         try { doc.LoadXml(xml); } catch ( XmlException ) { return false; }
         Read(doc.DocumentElement, this);
         return true;
      }

      static IEnumerable<PropertyInfo> Props( object o )
      {
         foreach ( PropertyInfo p in o.GetType().GetProperties() )
            if ( p.Name.StartsWith("gxTpr_") && p.CanRead )
               yield return p;
      }

      internal static string CollectionToXml( object collection, string name )
      {
         StringBuilder sb = new StringBuilder();
         using ( XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }) )
            Write(w, collection, name);
         return sb.ToString();
      }

      internal static bool CollectionFromXml( object collection, string xml )
      {
         ((System.Collections.IList)collection).Clear();
         if ( string.IsNullOrEmpty(xml) )
            return false;
         XmlDocument doc = new XmlDocument();
         try { doc.LoadXml(xml); } catch ( XmlException ) { return false; }
         Read(doc.DocumentElement, collection);
         return true;
      }

      static void Write( XmlWriter w, object o, string name )
      {
         w.WriteStartElement(name);
         System.Collections.IList list = o as System.Collections.IList;
         if ( list != null )
         {
            foreach ( object item in list )
               if ( item is GxUserType )
                  Write(w, item, "item");
               else
                  w.WriteElementString("item", ToText(item));
         }
         else
         {
            foreach ( PropertyInfo p in Props(o) )
            {
               object v = p.GetValue(o, null);
               if ( v is GxUserType || v is System.Collections.IList )
                  Write(w, v, p.Name.Substring(6));
               else
                  w.WriteElementString(p.Name.Substring(6), ToText(v));
            }
         }
         w.WriteEndElement();
      }

      static void Read( XmlElement e, object o )
      {
         System.Collections.IList list = o as System.Collections.IList;
         if ( list != null )
         {
            list.Clear();
            Type itemType = o.GetType().BaseType.GetGenericArguments()[0];
            foreach ( XmlNode n in e.ChildNodes )
            {
               XmlElement c = n as XmlElement;
               if ( c == null )
                  continue;
               if ( typeof(GxUserType).IsAssignableFrom(itemType) )
               {
                  object item = Activator.CreateInstance(itemType);
                  Read(c, item);
                  list.Add(item);
               }
               else
                  list.Add(FromText(c.InnerText, itemType));
            }
            return;
         }
         foreach ( PropertyInfo p in Props(o) )
         {
            XmlElement c = e[p.Name.Substring(6)];
            if ( c == null )
               continue;
            object current = p.GetValue(o, null);
            if ( current is GxUserType || current is System.Collections.IList )
               Read(c, current);
            else if ( p.CanWrite )
               p.SetValue(o, FromText(c.InnerText, p.PropertyType), null);
         }
      }

      static string ToText( object v )
      {
         if ( v is DateTime )
            return ((DateTime)v).ToString("yyyy-MM-ddTHH:mm:ss", Inv);
         return Convert.ToString(v, Inv);
      }

      static object FromText( string text, Type type )
      {
         if ( type == typeof(string) )
            return text;
         if ( type == typeof(DateTime) )
            return DateTime.ParseExact(text, "yyyy-MM-ddTHH:mm:ss", Inv);
         return Convert.ChangeType(text, type, Inv);
      }
   }

   // A collection of SDTs, kept as XML (in the web session, for instance).
   public class GXBaseCollection<T> : GxSimpleCollection<T> where T : GxUserType, new()
   {
      public GXBaseCollection( GeneXus.Application.IGxContext context, string itemName, string nameSpace ) { }

      public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace ) { return GxUserType.CollectionToXml(this, name); }

      public bool FromXml( string xml, object messages, string name, string nameSpace ) { return GxUserType.CollectionFromXml(this, xml); }
   }

   // Delimited-file reading: a line at a time, its fields split by the field delimiter.
   public class GxFileIO
   {
      StreamReader reader;
      string delimiter = ",";
      string[] fields = new string[0];
      int field;

      public short dfropen( string fileName, int lineLength, string fieldDelim, string stringDelim, string encoding )
      {
         dfrclose();
         string path = GeneXus.Application.GxContext.PhysicalPath(fileName);
         if ( !File.Exists(path) )
            return -1;
         reader = new StreamReader(path);
         delimiter = string.IsNullOrEmpty(fieldDelim) ? "," : fieldDelim;
         return 0;
      }

      public short dfrnext( )
      {
         string line = reader == null ? null : reader.ReadLine();
         if ( line == null )
            return 1;
         fields = line.Split(new[] { delimiter }, StringSplitOptions.None);
         field = 0;
         return 0;
      }

      public short dfrgtxt( out string text, int length )
      {
         text = field < fields.Length ? fields[field++] : "";
         if ( text.Length > length )
            text = text.Substring(0, length);
         return 0;
      }

      public short dfrclose( )
      {
         if ( reader != null )
            reader.Dispose();
         reader = null;
         return 0;
      }
   }
}

namespace GeneXus.Search { }
namespace GeneXus.Storage { }
namespace GeneXus.Data.NTier.ADO.Procedure { }
