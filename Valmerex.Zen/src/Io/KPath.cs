namespace Valmerex.Zen.Io;

using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;




/// <summary>Provides management services for files and directories.
/// </summary>
public class KPath : KObject
{
  /// <summary>Get the KType object associated with this class.
  /// </summary>
  public static unsafe @KType KTypeId => new(*Module1.__imp_xxkPath_type);
  
  /// <summary>The default ::KRefStyle for this class. (::KObject.Referencing)
  /// </summary>
  public static @KRefStyle DefaultRefStyle => KRefStyle.None;
  
  /// <summary>The default ::KRefStyle for this class.
  /// </summary>
  protected override @KRefStyle InternalDefaultRefStyle
  {
    get
    {
      GC.KeepAlive(this);
      return KRefStyle.None;
    }
  }

  /// <summary>The maximum size, in characters, of this path (512).</summary>
  public static int MaxPath = 512;

 /// <summary>Determines if the specified character is a path separator: / or \.
  /// </summary>
  /// <returns><b>True</b> if character passed is a path separator, <b>false</b> otherwise.</returns>
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe bool IsSeparator(string separator)
  {
  using (var text = new KString(separator))
  {
    // Only the first character of the string is tested; the rest of the string is ignored.
    return KInternalUtils.ToBool(Module1.kPath_IsSeparator(*text.CharPtr));
  }
  }

  /// <summary>
  /// The private constructor stops instances being created, since the class only offers static
  /// helpers.
  /// </summary>
  private KPath() : base(KRefStyle.None)
  {
  }

}
