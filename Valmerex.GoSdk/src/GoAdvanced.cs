/*
 * Exposes the advanced settings of one native object as managed properties and methods; the only
 * state on the managed side is the Handle inherited from KObject. Most instance accessors follow
 * one path: pass Handle to one cdecl import in Module1, convert the raw result (an int into an
 * enum-like wrapper, a byte into bool, a ulong into long, or a uint or double unchanged), call
 * GC.KeepAlive and return. Setters run the other way: they unwrap or encode the value, call the
 * native setter and pass the returned status to KInternalUtils.Check. Related members form a
 * family per setting, so a caller usually reads the limits, option list or system value first and
 * then assigns the current value. Because nothing is cached, each read returns what the native
 * object holds at that moment.
 */
using Valmerex.Zen;
using Valmerex.Zen.Io;
using System;
using System.Runtime.InteropServices;

#region WARNING: Generated code. Do not modify.
namespace Valmerex.GoSdk
{
  using Valmerex.Zen.Utils.Internal;

  /// <summary>
  /// Managed view of one native advanced-settings object reached through Handle. Each setting
  /// follows one pattern: a get/set pair, and where present LimitMin/LimitMax, SystemValue and an
  /// IsXxxUsed flag, each forwarding to one native call.
  /// </summary>
  public class GoAdvanced : Valmerex.Zen.KObject
  {
    /// <summary>
    /// Overrides the base class's style member by returning the static DefaultRefStyle, so the two
    /// stay in step as long as this getter keeps reading the static property rather than holding a
    /// value of its own.
    /// </summary>
    protected override KRefStyle InternalDefaultRefStyle
    {
      get
      {
        KRefStyle style = DefaultRefStyle;
        // KeepAlive after reading the static style keeps this wrapper reachable to the end of the
        // getter, like every other member here, so the native object is not finalized mid-call.
        GC.KeepAlive(this);
        return style;
      }
    }

    /// <summary>
    /// Static and independent of Handle, so it can be read before any GoAdvanced exists; the
    /// address is taken from Module1.__imp_xxGoAdvanced_type at the moment of each call.
    /// </summary>
    public static KType KTypeId
    {
      get
      {
        // The unsafe block is needed because the field is declared as void** and IntPtr's pointer
        // constructor takes a void*; only the pointer value is converted, and nothing it points to
        // is read here.
        unsafe {
          // The native type descriptor is exported as data, not as a function, so its address is
          // taken and wrapped; each access builds a new KType around the same pointer.
          IntPtr kType = new IntPtr(Module1.__imp_xxGoAdvanced_type);
          return new KType(kType);
        }
      }
    }

    public static KRefStyle DefaultRefStyle
    {
      // default(KRefStyle) is the style every instance reports through InternalDefaultRefStyle.
      get { return default(KRefStyle);}
    }

    /// <summary>
    /// The handle is passed straight to the base class; no validation or ownership transfer is done
    /// here.
    /// </summary>
    public GoAdvanced(System.IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Get/Set AdvancedType
    /// </summary>

    ///<value>
    /// Type: <see cref="GoAdvancedType"/>
    /// 
    /// </value>
    public GoAdvancedType AdvancedType
    {
      // Nothing is cached on the managed side, so each read crosses into native code and returns
      // the type the native object holds at that instant, including any change made since the
      // previous read.
      get
      {
        unsafe
        {
          // Two locals keep the raw native int apart from the typed wrapper; the same
          // raw-then-wrap shape repeats in every enum-like getter below, so a change to the
          // wrapping step has to be made in each of them.
          GoAdvancedType __result0;
          int __result;
          // The native getter returns a raw int, which is wrapped as GoAdvancedType without a
          // range check, so an unlisted native value still comes through as a GoAdvancedType.
          __result = Module1.GoAdvanced_Type(Handle);
          __result0 = new GoAdvancedType(__result);
          GoAdvancedType r = __result0;
          // KeepAlive comes after the native call so the garbage collector cannot reclaim this
          // object, and release Handle, while the call is still running.
          GC.KeepAlive(this);
          return r;
        }
      }

      // The setter returns nothing and the native call hands back only a status, so reading
      // AdvancedType after an assignment is how a caller confirms what the native object actually
      // stored.
      set
      {
        {
            // Only the wrapped integer crosses to native code; the native side decides whether the
            // value is a valid type.
            int value_ = value.Value;

        int __result = Module1.GoAdvanced_SetType(Handle, value_);
            // Check turns a nonzero-failure status from the native setter into a managed
            // exception, so a rejected value never fails silently.
            KInternalUtils.Check(__result);
        }

        // KeepAlive sits after Check so the object stays alive for both the call and the status
        // check.
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Read-only: the class offers no way to change whether the type setting is used, so the native
    /// object decides it and this property only reports it.
    /// </summary>
    public bool IsTypeUsed
    {
      // The native flag is a single byte, so the return is marshalled as U1 rather than the
      // default four-byte Win32 BOOL.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          // The flag arrives as a raw byte in __result and is only turned into a managed bool
          // afterwards, which keeps the marshalled return at one byte.
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsTypeUsed(Handle);
          // ToBool turns the raw byte into bool; any nonzero byte reading as true is the usual C
          // convention.
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// SystemValue reads the default the system would apply, which can differ from the current
    /// AdvancedType.
    /// </summary>
    public GoAdvancedType AdvancedTypeSystemValue
    {
      // Read-only companion of AdvancedType; with the members shown here, assigning this value to
      // AdvancedType is how the setting is returned to the system default.
      get
      {
        unsafe
        {
          GoAdvancedType __result0;
          int __result;
          __result = Module1.GoAdvanced_TypeSystemValue(Handle);
          __result0 = new GoAdvancedType(__result);
          GoAdvancedType r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set SpotThreshold
    /// </summary>

    ///<value>
    /// Type: unsigned int
    /// 
    /// </value>
    public uint SpotThreshold
    {
      // A uint setting needs no conversion, so r is exactly the value the native getter returned;
      // the same plain shape repeats for the other uint and double getters below.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotThreshold(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      // Setter shape for plain numeric settings: one native call with Handle and the value, then
      // Check on the returned status, then KeepAlive; no managed code compares the value with the
      // limits first.
      set
      {

        // The uint is passed as is; range against SpotThresholdLimitMin/LimitMax is enforced only
        // by the native setter, whose failure status Check raises.
        int __result = Module1.GoAdvanced_SetSpotThreshold(Handle, value);
        // A guarded write clamps first. For example, with SpotThresholdLimitMin at 10 and
        // SpotThresholdLimitMax at 200, a desired 250 becomes 200 and a desired 5 becomes 10, so
        // the value sent already lies between the limits the native object reported.
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Lower bound for SpotThreshold; read it before setting so an out-of-range write does not
    /// throw.
    /// </summary>
    public uint SpotThresholdLimitMin
    {
      // Read live on each access, so the bound returned is the one in force at that moment, not
      // one captured when this wrapper was created.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotThresholdLimitMin(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound for SpotThreshold; together with LimitMin it gives the accepted interval.
    /// </summary>
    public uint SpotThresholdLimitMax
    {
      // Pair this with SpotThresholdLimitMin when clamping; reading both just before the write
      // keeps the interval consistent with the current native state.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotThresholdLimitMax(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Reports whether SpotThreshold takes effect under the current configuration; it can still be
    /// read and written when false.
    /// </summary>
    public bool IsSpotThresholdUsed
    {
      // The managed SpotThreshold setter never consults this flag, so an assignment is attempted
      // whether the flag reads true or false.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsSpotThresholdUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// The system default for SpotThreshold, useful for resetting the setting.
    /// </summary>
    public uint SpotThresholdSystemValue
    {
      // Like the other SystemValue members, this is a separate native call, so it can be read
      // without touching or changing the current SpotThreshold.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotThresholdSystemValue(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set SpotWidthMax
    /// </summary>
    ///<value>
    /// Type: unsigned int
    /// 
    /// </value>
    public uint SpotWidthMax
    {
      // SpotWidthMax follows the SpotThreshold pattern: a uint get and set, plus limits, a Used
      // flag and a system value, each backed by its own import.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotWidthMax(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // Like SpotThreshold, range checking against SpotWidthMaxLimitMin/LimitMax happens
        // natively and surfaces through Check.
        int __result = Module1.GoAdvanced_SetSpotWidthMax(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Lower bound for SpotWidthMax, read through its own native call; it is independent of the
    /// SpotThreshold limits even though both settings are uints.
    /// </summary>
    public uint SpotWidthMaxLimitMin
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotWidthMaxLimitMin(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound for SpotWidthMax; together with SpotWidthMaxLimitMin it gives the interval to
    /// clamp against before assigning SpotWidthMax.
    /// </summary>
    public uint SpotWidthMaxLimitMax
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotWidthMaxLimitMax(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Not consulted by the SpotWidthMax setter, which calls the native setter regardless, so this
    /// flag is informational on the managed side.
    /// </summary>
    public bool IsSpotWidthMaxUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsSpotWidthMaxUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// System default for SpotWidthMax, returned as the native uint without conversion.
    /// </summary>
    public uint SpotWidthMaxSystemValue
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotWidthMaxSystemValue(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// The native count is a ulong cast to long; a count above long.MaxValue would wrap negative,
    /// which is not expected for a small option list.
    /// </summary>
    public long SpotSelectionTypeOptionCount
    {
      // Use this count as the exclusive upper bound when enumerating options with
      // GetSpotSelectionTypeOption; a count of 0 means there is nothing to enumerate.
      get
      {
        unsafe
        {
          long __result0;
          ulong __result;
          __result = Module1.GoAdvanced_SpotSelectionTypeOptionCount(Handle);
          // For a native count of 4 the cast gives 4; only a ulong of 9223372036854775808 or more
          // changes sign, becoming a negative long.
          __result0 = (long) __result;
          long r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Returns FOption in SpotSelectionType enumeration
    /// </summary>
    /// <returns>FOption</returns>
    public GoSpotSelectionType GetSpotSelectionTypeOption(long index)
    {
      // To list the options, loop i from 0 while i is less than SpotSelectionTypeOptionCount; with
      // a count of 3 that means calls with 0, 1 and 2, each returning one GoSpotSelectionType
      // built from the native int.
      unsafe
      {
        GoSpotSelectionType __result0;
        int __result;
        // A negative index cast to ulong becomes a very large value, e.g. -1 becomes
        // 18446744073709551615, so callers should keep index in 0..SpotSelectionTypeOptionCount-1.
        __result = Module1.GoAdvanced_SpotSelectionTypeOptionAt(Handle, (ulong)index);
        // The returned int is wrapped without checking it against the option list.
        __result0 = new GoSpotSelectionType(__result);
        GoSpotSelectionType r = __result0;
        GC.KeepAlive(this);
        return r;
      }
    }

    /// <summary>
    /// Get/Set SpotSelectionType
    /// </summary>

    ///<value>
    /// Type: <see cref="GoSpotSelectionType"/>
    /// 
    /// </value>
    public GoSpotSelectionType SpotSelectionType
    {
      // Values returned here and by GetSpotSelectionTypeOption are both built with new
      // GoSpotSelectionType from a native int, so they wrap integers from the same numbering and
      // can be matched through their Value.
      get
      {
        unsafe
        {
          GoSpotSelectionType __result0;
          int __result;
          __result = Module1.GoAdvanced_SpotSelectionType(Handle);
          __result0 = new GoSpotSelectionType(__result);
          GoSpotSelectionType r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }

      // A value obtained from GetSpotSelectionTypeOption is one the native object itself listed,
      // which makes it the natural input for this setter.
      set
      {
        {
            int value_ = value.Value;

        // Whether the value is among the listed options is left to the native setter; a rejection
        // raises through Check.
        int __result = Module1.GoAdvanced_SetSpotSelectionType(Handle, value_);
            KInternalUtils.Check(__result);
        }

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// The SpotSelectionType setter above does not read this flag, so an assignment goes to native
    /// code whether this reports true or false.
    /// </summary>
    public bool IsSpotSelectionTypeUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsSpotSelectionTypeUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// System default spot selection, wrapped from the native int like the current value.
    /// </summary>
    public GoSpotSelectionType SpotSelectionTypeSystemValue
    {
      // Built with the same wrapping as the current value, so comparing the two wrapped integers
      // shows whether the setting is at its default.
      get
      {
        unsafe
        {
          GoSpotSelectionType __result0;
          int __result;
          __result = Module1.GoAdvanced_SpotSelectionTypeSystemValue(Handle);
          __result0 = new GoSpotSelectionType(__result);
          GoSpotSelectionType r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set SpotContinunityMinimumSegmentSize
    /// </summary>
    ///<value>
    /// Type: unsigned int
    /// 
    /// </value>
    public uint SpotContinunityMinimumSegmentSize
    {
      // The managed name is spelled Continunity while the native entry points say Continuity;
      // renaming the property would break callers.
      get
      {
        // The uint is passed through untouched, so reading it after a successful set shows the
        // value the native object actually holds.
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotContinuityMinimumSegmentSize(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // No limits or Used flag are exposed for this setting, so the native setter's status is
        // the only range check.
        int __result = Module1.GoAdvanced_SetSpotContinuityMinimumSegmentSize(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Get/Set SpotContinunitySearchWindowX
    /// </summary>
    ///<value>
    /// Type: unsigned int
    /// 
    /// </value>
    public uint SpotContinunitySearchWindowX
    {
      // X and Y are separate properties with separate native calls, so changing the search window
      // takes two assignments; if the second assignment's Check throws, the first has already been
      // applied.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotContinuitySearchWindowX(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // As with the minimum segment size, validity of the search window width is decided only
        // natively.
        int __result = Module1.GoAdvanced_SetSpotContinuitySearchWindowX(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Get/Set SpotContinunitySearchWindowY
    /// </summary>
    ///<value>
    /// Type: unsigned int
    /// 
    /// </value>
    public uint SpotContinunitySearchWindowY
    {
      // Mirror of the X getter, reading the vertical size through
      // GoAdvanced_SpotContinuitySearchWindowY with no conversion.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotContinuitySearchWindowY(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // Same pattern for the vertical search window; each axis is set through its own native
        // call.
        int __result = Module1.GoAdvanced_SetSpotContinuitySearchWindowY(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Get/Set SpotTranslucentOpaqueWidth
    /// </summary>
    ///<value>
    /// Type: unsigned int
    /// 
    /// </value>
    public uint SpotTranslucentOpaqueWidth
    {
      // The opaque width, the translucent width and the minimum length below each come with the
      // same companions: a system value, two limits and a Used flag.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentOpaqueWidth(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // Range is bounded by SpotTranslucentOpaqueWidthLimitMin/LimitMax and enforced by the
        // native setter.
        int __result = Module1.GoAdvanced_SetSpotTranslucentOpaqueWidth(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Declared before the limits here, but like the other companions it is an independent read, so
    /// the companions can be read in any order.
    /// </summary>
    public uint SpotTranslucentOpaqueWidthSystemValue
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentOpaqueWidthSystemValue(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Lower bound for SpotTranslucentOpaqueWidth; clamp a candidate with this and
    /// SpotTranslucentOpaqueWidthLimitMax before assigning it.
    /// </summary>
    public uint SpotTranslucentOpaqueWidthLimitMin
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentOpaqueWidthLimitMin(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound for SpotTranslucentOpaqueWidth, read live from native code on each access.
    /// </summary>
    public uint SpotTranslucentOpaqueWidthLimitMax
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentOpaqueWidthLimitMax(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// The opaque-width setter does not consult this flag; it only reports the native object's
    /// view.
    /// </summary>
    public bool IsSpotTranslucentOpaqueWidthUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsSpotTranslucentOpaqueWidthUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set SpotTranslucentTranslucentWidth
    /// </summary>
    ///<value>
    /// Type: unsigned int
    /// 
    /// </value>
    public uint SpotTranslucentTranslucentWidth
    {
      // Independent of SpotTranslucentOpaqueWidth: each width has its own native getter and
      // setter, so changing one leaves the other untouched on the managed side.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentTranslucentWidth(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // Bounded by SpotTranslucentTranslucentWidthLimitMin/LimitMax natively; a failure status
        // throws through Check.
        int __result = Module1.GoAdvanced_SetSpotTranslucentTranslucentWidth(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// System default for the translucent width, returned as a raw uint.
    /// </summary>
    public uint SpotTranslucentTranslucentWidthSystemValue
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentTranslucentWidthSystemValue(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Lower bound for SpotTranslucentTranslucentWidth; pair it with
    /// SpotTranslucentTranslucentWidthLimitMax when clamping.
    /// </summary>
    public uint SpotTranslucentTranslucentWidthLimitMin
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentTranslucentWidthLimitMin(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound for SpotTranslucentTranslucentWidth, read fresh on each access.
    /// </summary>
    public uint SpotTranslucentTranslucentWidthLimitMax
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentTranslucentWidthLimitMax(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Reports whether the translucent width is in use; the setter above calls native code
    /// regardless of it.
    /// </summary>
    public bool IsSpotTranslucentTranslucentWidthUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsSpotTranslucentTranslucentWidthUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set SpotTranslucentMinimumLength
    /// </summary>
    ///<value>
    /// Type: unsigned int
    /// 
    /// </value>
    public uint SpotTranslucentMinimumLength
    {
      // Plain uint getter for the minimum length; the value comes back from
      // GoAdvanced_SpotTranslucentMinimumLength without conversion.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentMinimumLength(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // Bounded by SpotTranslucentMinimumLengthLimitMin/LimitMax natively.
        int __result = Module1.GoAdvanced_SetSpotTranslucentMinimumLength(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// System default for the minimum length; assigning it to SpotTranslucentMinimumLength goes
    /// through the same native setter and Check as any other value.
    /// </summary>
    public uint SpotTranslucentMinimumLengthSystemValue
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentMinimumLengthSystemValue(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Lower bound for SpotTranslucentMinimumLength, read from its own import.
    /// </summary>
    public uint SpotTranslucentMinimumLengthLimitMin
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentMinimumLengthLimitMin(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound for SpotTranslucentMinimumLength; for example, with limits 2 and 50 a desired 60
    /// would be clamped to 50 before assignment.
    /// </summary>
    public uint SpotTranslucentMinimumLengthLimitMax
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_SpotTranslucentMinimumLengthLimitMax(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Informational flag for the minimum length; no managed member changes it.
    /// </summary>
    public bool IsSpotTranslucentMinimumLengthUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsSpotTranslucentMinimumLengthUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Use this count as the exclusive upper bound for GetSpotTranslucentThreadingModeOptionAt; a
    /// count of 0 means no index is valid.
    /// </summary>
    public long SpotTranslucentThreadingModeOptionCount
    {
      get
      {
        unsafe
        {
          long __result0;
          ulong __result;
          __result = Module1.GoAdvanced_SpotTranslucentThreadingModeOptionCount(Handle);
          // Same ulong-to-long cast as the other option counts; a realistic count is unaffected.
          __result0 = (long) __result;
          long r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Returns FOption in TranslucentThreadingMode enumeration
    /// </summary>
    /// <returns>FOption</returns>
    public GoTranslucentThreadingMode GetSpotTranslucentThreadingModeOptionAt(long index)
    {
      // With an option count of 2, valid calls are with index 0 and index 1; each long index is
      // converted to the ulong the import expects, so 1 is sent as 1.
      unsafe
      {
        GoTranslucentThreadingMode __result0;
        int __result;
        // The long index is cast to ulong, so a negative index turns into a huge one; keep it
        // below SpotTranslucentThreadingModeOptionCount.
        __result = Module1.GoAdvanced_SpotTranslucentThreadingModeOptionAt(Handle, (ulong)index);
        __result0 = new GoTranslucentThreadingMode(__result);
        GoTranslucentThreadingMode r = __result0;
        GC.KeepAlive(this);
        return r;
      }
    }

    /// <summary>
    /// Get/Set SpotTranslucentThreadingMode
    /// </summary>

    ///<value>
    /// Type: <see cref="GoTranslucentThreadingMode"/>
    /// 
    /// </value>
    public GoTranslucentThreadingMode SpotTranslucentThreadingMode
    {
      // The current mode is wrapped the same way as the listed options, so its Value can be
      // matched against the integers returned by GetSpotTranslucentThreadingModeOptionAt.
      get
      {
        unsafe
        {
          GoTranslucentThreadingMode __result0;
          int __result;
          __result = Module1.GoAdvanced_SpotTranslucentThreadingMode(Handle);
          __result0 = new GoTranslucentThreadingMode(__result);
          GoTranslucentThreadingMode r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }

      // An option returned by GetSpotTranslucentThreadingModeOptionAt is the natural input here,
      // since it came from the native object's own list.
      set
      {
        {
            int value_ = value.Value;

        // Option membership is checked only by the native setter.
        int __result = Module1.GoAdvanced_SetSpotTranslucentThreadingMode(Handle, value_);
            KInternalUtils.Check(__result);
        }

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// System default threading mode, wrapped from the native int like the current value, so the
    /// two can be compared through Value.
    /// </summary>
    public GoTranslucentThreadingMode SpotTranslucentThreadingModeSystemValue
    {
      get
      {
        unsafe
        {
          GoTranslucentThreadingMode __result0;
          int __result;
          __result = Module1.GoAdvanced_SpotTranslucentThreadingModeSystemValue(Handle);
          __result0 = new GoTranslucentThreadingMode(__result);
          GoTranslucentThreadingMode r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Not read by the threading mode setter; it only reports whether the native object applies the
    /// mode.
    /// </summary>
    public bool IsSpotTranslucentThreadingModeUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsSpotTranslucentThreadingModeUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set CameraGainAnalog
    /// </summary>
    ///<value>
    /// Type: double
    /// 
    /// </value>
    public double CameraGainAnalog
    {
      // The double comes back unconverted; reading it after an assignment shows what the native
      // object stored for the analog gain.
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_CameraGainAnalog(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // Gain is a double passed through as is; NaN or out-of-range values are left to the native
        // setter and CameraGainAnalogLimitMin/LimitMax.
        int __result = Module1.GoAdvanced_SetCameraGainAnalog(Handle, value);
        // If Check throws, the native object keeps whatever state the native setter left; the
        // managed side holds no copy of the previous gain to restore.
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Lower bound for CameraGainAnalog as a double; for example, with limits 1.0 and 8.0 a desired
    /// 10.5 would be clamped to 8.0 before assigning.
    /// </summary>
    public double CameraGainAnalogLimitMin
    {
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_CameraGainAnalogLimitMin(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound for CameraGainAnalog, read live on each access.
    /// </summary>
    public double CameraGainAnalogLimitMax
    {
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_CameraGainAnalogLimitMax(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Reports whether analog gain is in use; the analog gain setter calls native code whether or
    /// not this is true.
    /// </summary>
    public bool IsCameraGainAnalogUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsCameraGainAnalogUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// System default for analog gain, independent of the digital gain's default.
    /// </summary>
    public double CameraGainAnalogSystemValue
    {
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_CameraGainAnalogSystemValue(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set CameraGainDigital
    /// </summary>
    ///<value>
    /// Type: double
    /// 
    /// </value>
    public double CameraGainDigital
    {
      // Digital gain is read through its own import and never derived from analog gain on the
      // managed side.
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_CameraGainDigital(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // Digital gain is set separately from analog gain, each with its own limits and Used flag.
        int __result = Module1.GoAdvanced_SetCameraGainDigital(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Lower bound for CameraGainDigital; clamp with this and CameraGainDigitalLimitMax before
    /// assigning.
    /// </summary>
    public double CameraGainDigitalLimitMin
    {
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_CameraGainDigitalLimitMin(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound for CameraGainDigital, read fresh on each access.
    /// </summary>
    public double CameraGainDigitalLimitMax
    {
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_CameraGainDigitalLimitMax(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Used flag for digital gain, separate from the analog one, so the two gains can report
    /// different states.
    /// </summary>
    public bool IsCameraGainDigitalUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsCameraGainDigitalUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// System default for digital gain as a double.
    /// </summary>
    public double CameraGainDigitalSystemValue
    {
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_CameraGainDigitalSystemValue(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set DynamicSensitivity
    /// </summary>
    ///<value>
    /// Type: double
    /// 
    /// </value>
    public double DynamicSensitivity
    {
      // Double getter returning the native sensitivity unchanged.
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_DynamicSensitivity(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // Checked natively against DynamicSensitivityLimitMin/LimitMax.
        int __result = Module1.GoAdvanced_SetDynamicSensitivity(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Lower bound for DynamicSensitivity; with DynamicSensitivityLimitMax it gives the interval to
    /// clamp a candidate into before assigning.
    /// </summary>
    public double DynamicSensitivityLimitMin
    {
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_DynamicSensitivityLimitMin(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound for DynamicSensitivity, read through its own import.
    /// </summary>
    public double DynamicSensitivityLimitMax
    {
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_DynamicSensitivityLimitMax(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Informational flag; the DynamicSensitivity setter does not check it.
    /// </summary>
    public bool IsDynamicSensitivityUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsDynamicSensitivityUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// System default sensitivity, returned as the native double.
    /// </summary>
    public double DynamicSensitivitySystemValue
    {
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_DynamicSensitivitySystemValue(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set DynamicThreshold
    /// </summary>
    ///<value>
    /// Type: unsigned int
    /// 
    /// </value>
    public uint DynamicThreshold
    {
      // DynamicThreshold is a uint setting, separate from the double DynamicSensitivity, with its
      // own limits, flag and default.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_DynamicThreshold(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // Checked natively against DynamicThresholdLimitMin/LimitMax.
        int __result = Module1.GoAdvanced_SetDynamicThreshold(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Lower bound for DynamicThreshold; for example, with limits 0 and 100 a desired 120 would be
    /// clamped to 100 before assigning.
    /// </summary>
    public uint DynamicThresholdLimitMin
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_DynamicThresholdLimitMin(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound for DynamicThreshold, read live on each access.
    /// </summary>
    public uint DynamicThresholdLimitMax
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_DynamicThresholdLimitMax(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Not consulted by the DynamicThreshold setter.
    /// </summary>
    public bool IsDynamicThresholdUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsDynamicThresholdUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// System default for DynamicThreshold as a uint.
    /// </summary>
    public uint DynamicThresholdSystemValue
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_DynamicThresholdSystemValue(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set GammaType
    /// </summary>

    ///<value>
    /// Type: <see cref="GoGammaType"/>
    /// 
    /// </value>
    public GoGammaType GammaType
    {
      // Wrapped from the native int like the other enum-like getters; no option count or option
      // list is exposed for GammaType in this class.
      get
      {
        unsafe
        {
          GoGammaType __result0;
          int __result;
          __result = Module1.GoAdvanced_GammaType(Handle);
          __result0 = new GoGammaType(__result);
          GoGammaType r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {
        {
            int value_ = value.Value;

        // The wrapped int is sent unvalidated; the native side accepts or rejects it.
        int __result = Module1.GoAdvanced_SetGammaType(Handle, value_);
            KInternalUtils.Check(__result);
        }

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Reports whether the gamma setting is in use; the setter above calls native code regardless.
    /// </summary>
    public bool IsGammaTypeUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsGammaTypeUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// System default gamma type, comparable with GammaType through the wrapped integers.
    /// </summary>
    public GoGammaType GammaTypeSystemValue
    {
      get
      {
        unsafe
        {
          GoGammaType __result0;
          int __result;
          __result = Module1.GoAdvanced_GammaTypeSystemValue(Handle);
          __result0 = new GoGammaType(__result);
          GoGammaType r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set SensitivityCompensationEnabled
    /// </summary>
    ///<value>
    /// Type: Boolean
    /// 
    /// </value>
    public bool SensitivityCompensationEnabled
    {
      // The getter and setter both exchange one byte with native code, matching the U1 attributes.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          // The getter's import is GoAdvanced_SensitivityCompensationEnabled, while the setter
          // calls GoAdvanced_EnableSensitivityCompensation, so the pair cannot be found by
          // searching for one name; a native byte of 0 reads as false and 1 as true.
          __result = Module1.GoAdvanced_SensitivityCompensationEnabled(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }

      // The setter's value attribute mirrors the getter's return marshalling; the call itself
      // sends an explicit byte.
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {

        // The bool is turned into an explicit 1 or 0 byte, since the native setter takes a byte,
        // not a managed bool.
        int __result = Module1.GoAdvanced_EnableSensitivityCompensation(Handle, value ? (byte)1 : (byte)0);
        // The assignment true sends the byte 1 and false sends 0; the status from that call then
        // goes to Check.
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Reports whether the compensation flag is in use; like the other Used flags, it has no setter
    /// here.
    /// </summary>
    public bool IsSensitivityCompensationEnabledUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsSensitivityCompensationEnabledUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// System default for the compensation flag, marshalled as one byte like the current value.
    /// </summary>
    public bool SensitivityCompensationEnabledSystemValue
    {
      // Read as a byte and converted with ToBool, the same as the current flag, so both return a
      // managed bool for the same native encoding.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_SensitivityCompensationEnabledSystemValue(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set SurfaceEncoding
    /// </summary>

    ///<value>
    /// Type: <see cref="GoSurfaceEncoding"/>
    /// 
    /// </value>
    public GoSurfaceEncoding SurfaceEncoding
    {
      // Wrapped from the native int like the other enum-like getters; nothing on the managed side
      // limits which encodings can come back.
      get
      {
        unsafe
        {
          GoSurfaceEncoding __result0;
          int __result;
          __result = Module1.GoAdvanced_SurfaceEncoding(Handle);
          __result0 = new GoSurfaceEncoding(__result);
          GoSurfaceEncoding r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {
        {
            int value_ = value.Value;

        // The encoding is passed as its raw int; any setting it disables shows up through the
        // related IsXxxUsed flags only if the native side reports it.
        int __result = Module1.GoAdvanced_SetSurfaceEncoding(Handle, value_);
            KInternalUtils.Check(__result);
        }

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Reports whether SurfaceEncoding is in use; the SurfaceEncoding setter does not read it.
    /// </summary>
    public bool IsSurfaceEncodingUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsSurfaceEncodingUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// System default encoding, built with new GoSurfaceEncoding just like the current value.
    /// </summary>
    public GoSurfaceEncoding SurfaceEncodingSystemValue
    {
      get
      {
        unsafe
        {
          GoSurfaceEncoding __result0;
          int __result;
          __result = Module1.GoAdvanced_SurfaceEncodingSystemValue(Handle);
          __result0 = new GoSurfaceEncoding(__result);
          GoSurfaceEncoding r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set SurfacePhaseFilter
    /// </summary>

    ///<value>
    /// Type: <see cref="GoSurfacePhaseFilter"/>
    /// 
    /// </value>
    public GoSurfacePhaseFilter SurfacePhaseFilter
    {
      // Getter for the phase filter, wrapping the native int without a check against any list.
      get
      {
        unsafe
        {
          GoSurfacePhaseFilter __result0;
          int __result;
          __result = Module1.GoAdvanced_SurfacePhaseFilter(Handle);
          __result0 = new GoSurfacePhaseFilter(__result);
          GoSurfacePhaseFilter r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }

      // The wrapper's Value is the only thing sent to native code; the status that comes back goes
      // to Check.
      set
      {
        {
            int value_ = value.Value;

        // This setting has no Used flag, limits or system value here; only the native setter
        // status reports a bad value.
        int __result = Module1.GoAdvanced_SetSurfacePhaseFilter(Handle, value_);
            KInternalUtils.Check(__result);
        }

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Get/Set ContrastThreshold
    /// </summary>
    ///<value>
    /// Type: unsigned int
    /// 
    /// </value>
    public uint ContrastThreshold
    {
      // ContrastThreshold follows the plain uint pattern: a get and set plus two limits, a Used
      // flag and a system value.
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_ContrastThreshold(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // Checked natively against ContrastThresholdLimitMin/LimitMax.
        int __result = Module1.GoAdvanced_SetContrastThreshold(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Lower bound for ContrastThreshold, read from its own native call.
    /// </summary>
    public uint ContrastThresholdLimitMin
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_ContrastThresholdLimitMin(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound for ContrastThreshold; clamp against this and ContrastThresholdLimitMin before
    /// assigning.
    /// </summary>
    public uint ContrastThresholdLimitMax
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_ContrastThresholdLimitMax(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Not consulted by the ContrastThreshold setter.
    /// </summary>
    public bool IsContrastThresholdUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsContrastThresholdUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// System default for ContrastThreshold as a uint.
    /// </summary>
    public uint ContrastThresholdSystemValue
    {
      get
      {
        unsafe
        {
          uint __result;
          __result = Module1.GoAdvanced_ContrastThresholdSystemValue(Handle);
          uint r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set HdrMode
    /// </summary>
    ///<value>
    /// Type: int
    /// 
    /// </value>
    public int HdrMode
    {
      // HdrMode is read as a raw int and returned without any wrapper type.
      get
      {
        unsafe
        {
          int __result;
          __result = Module1.GoAdvanced_HdrMode(Handle);
          int r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }

      set
      {

        // HdrMode is a plain int, not a wrapped enum; valid values are not listed by a typed
        // option accessor, only counted by HdrModeOptionCount.
        int __result = Module1.GoAdvanced_SetHdrMode(Handle, value);
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Reports whether HdrMode is in use; the HdrMode setter calls native code regardless.
    /// </summary>
    public bool IsHdrModeUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsHdrModeUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// The count comes back as a native ulong and is cast to long below.
    /// </summary>
    public long HdrModeOptionCount
    {
      get
      {
        unsafe
        {
          long __result0;
          ulong __result;
          __result = Module1.GoAdvanced_HdrModeOptionCount(Handle);
          // Same ulong-to-long cast as the other counts.
          __result0 = (long) __result;
          long r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Returns HdrParameters at specified index 
    /// </summary>
    public double GetHdrParameters(uint index)
    {
      // The index is a uint, so a negative value cannot be passed; to read the list, loop from 0
      // while the index is less than HdrParameterCount, so a count of 3 gives indices 0, 1 and 2,
      // each cast to uint.
      unsafe
      {
        double __result;
        // The native getter returns only a double and no status, so an index at or beyond
        // HdrParameterCount cannot be told apart from a real value here.
        __result = Module1.GoAdvanced_HdrParameters(Handle, index);
        double r = __result;
        GC.KeepAlive(this);
        return r;
      }
    }

    /// <summary>
    /// Set HdrParameters at specified index
    /// </summary>
    public void SetHdrParameters(uint index, double hdrParameter)
    {
      // HdrParameterCount has no setter in this class, so this method can only change the value at
      // an index; it cannot add or remove elements.
      unsafe
      {

        // Each element is written separately by index; values are bounded natively by
        // HdrParametersValueMin/ValueMax.
        int __result = Module1.GoAdvanced_SetHdrParameters(Handle, index, hdrParameter);
        // Unlike the property setters, no KeepAlive follows this call, so the object is not held
        // alive explicitly past the native call.
        KInternalUtils.Check(__result);

      }
    }

    /// <summary>
    /// Reports whether the HDR parameters are in use; neither GetHdrParameters nor SetHdrParameters
    /// reads this flag.
    /// </summary>
    public bool IsHdrParametersUsed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IsHdrParametersUsed(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Current number of HDR parameters, within HdrParameterCountMin..HdrParametersCountMax; valid
    /// indices are 0..count-1.
    /// </summary>
    public long HdrParameterCount
    {
      // For a native count of 5 the cast gives 5, so the valid indices for GetHdrParameters are 0
      // through 4.
      get
      {
        unsafe
        {
          long __result0;
          ulong __result;
          __result = Module1.GoAdvanced_HdrParametersCount(Handle);
          __result0 = (long) __result;
          long r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Smallest allowed HDR parameter count, cast from the native ulong.
    /// </summary>
    public long HdrParameterCountMin
    {
      // Read through GoAdvanced_HdrParametersCountMin; like the current count, a realistic value
      // passes through the ulong-to-long cast unchanged.
      get
      {
        unsafe
        {
          long __result0;
          ulong __result;
          __result = Module1.GoAdvanced_HdrParametersCountMin(Handle);
          __result0 = (long) __result;
          long r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Largest allowed HDR parameter count, cast from the native ulong.
    /// </summary>
    public long HdrParametersCountMax
    {
      // Read through GoAdvanced_HdrParametersCountMax; together with HdrParameterCountMin it
      // brackets what HdrParameterCount can report.
      get
      {
        unsafe
        {
          long __result0;
          ulong __result;
          __result = Module1.GoAdvanced_HdrParametersCountMax(Handle);
          __result0 = (long) __result;
          long r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Lower bound applied to each HDR parameter value, not to the count.
    /// </summary>
    public double HdrParametersValueMin
    {
      // Compare a candidate value with this and HdrParametersValueMax before calling
      // SetHdrParameters; the same pair of bounds applies at every index.
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_HdrParametersValueMin(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Upper bound applied to each HDR parameter value.
    /// </summary>
    public double HdrParametersValueMax
    {
      // Read live from native code, like the lower bound, so both should be read just before a
      // write.
      get
      {
        unsafe
        {
          double __result;
          __result = Module1.GoAdvanced_HdrParametersValueMax(Handle);
          double r = __result;
          GC.KeepAlive(this);
          return r;
        }
      }
    }

    /// <summary>
    /// Get/Set IntensityCompatibilityMode
    /// </summary>
    ///<value>
    /// Type: Boolean
    /// 
    /// </value>
    public bool IntensityCompatibilityMode
    {
      // The mode arrives as a byte and is converted with ToBool, so a native 0 reads as false and
      // 1 as true.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IntensityCompatibilityMode(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }

      // The value attribute matches the getter's one-byte marshalling, while the call itself sends
      // an explicit byte.
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {

        // Sent as an explicit 1 or 0 byte like the other boolean setters.
        int __result = Module1.GoAdvanced_SetIntensityCompatibilityMode(Handle, value ? (byte)1 : (byte)0);
        // The status from the native setter goes to Check before KeepAlive runs.
        KInternalUtils.Check(__result);

        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Reads its own native flag rather than the mode value itself, so it can differ from
    /// IntensityCompatibilityMode.
    /// </summary>
    public bool IsIntensityCompatibilityModeEnabled
    {
      // Read through GoAdvanced_IntensityCompatibilityModeEnabled, a different import from the one
      // behind IntensityCompatibilityMode, and has no setter of its own.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          bool __result0;
          byte __result;
          __result = Module1.GoAdvanced_IntensityCompatibilityModeEnabled(Handle);
          __result0 = KInternalUtils.ToBool(__result);
          bool r = __result0;
          GC.KeepAlive(this);
          return r;
        }
      }
    }
  }
}

#endregion

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class Module1
    {
        /// <summary>
        /// Each import is bound by its exact entry-point name in the GoSdk32 library with the cdecl
        /// convention; the runtime resolves an entry point at its first call, so a missing name
        /// only shows up when that accessor is first used.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_CameraGainAnalog(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_CameraGainAnalogLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_CameraGainAnalogLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_CameraGainAnalogSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_CameraGainDigital(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_CameraGainDigitalLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_CameraGainDigitalLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_CameraGainDigitalSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_ContrastThreshold(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_ContrastThresholdLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_ContrastThresholdLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_ContrastThresholdSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_DynamicSensitivity(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_DynamicSensitivityLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_DynamicSensitivityLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_DynamicSensitivitySystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_DynamicThreshold(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_DynamicThresholdLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_DynamicThresholdLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_DynamicThresholdSystemValue(IntPtr self);
        /// <summary>
        /// One of two imports taking a byte argument, the other being
        /// GoAdvanced_SetIntensityCompatibilityMode; this is why the managed boolean setters build
        /// an explicit 1 or 0.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_EnableSensitivityCompensation(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_GammaType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_GammaTypeSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_HdrMode(IntPtr self);
        /// <summary>
        /// Returns a ulong like the other counts, which HdrModeOptionCount casts to long.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoAdvanced_HdrModeOptionCount(IntPtr self);
        /// <summary>
        /// The index parameter is a uint, matching GetHdrParameters, so no sign conversion happens
        /// on the way down, unlike the ulong indices of the OptionAt imports.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_HdrParameters(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoAdvanced_HdrParametersCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoAdvanced_HdrParametersCountMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoAdvanced_HdrParametersCountMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_HdrParametersValueMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoAdvanced_HdrParametersValueMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IntensityCompatibilityMode(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IntensityCompatibilityModeEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsCameraGainAnalogUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsCameraGainDigitalUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsContrastThresholdUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsDynamicSensitivityUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsDynamicThresholdUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsGammaTypeUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsHdrModeUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsHdrParametersUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsSensitivityCompensationEnabledUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsSpotSelectionTypeUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsSpotThresholdUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsSpotTranslucentMinimumLengthUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsSpotTranslucentOpaqueWidthUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsSpotTranslucentThreadingModeUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsSpotTranslucentTranslucentWidthUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsSpotWidthMaxUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsSurfaceEncodingUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_IsTypeUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_SensitivityCompensationEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAdvanced_SensitivityCompensationEnabledSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetCameraGainAnalog(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetCameraGainDigital(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetContrastThreshold(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetDynamicSensitivity(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetDynamicThreshold(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetGammaType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetHdrMode(IntPtr self, int value);
        /// <summary>
        /// arg1 is the element index and arg2 the value, in that order; SetHdrParameters passes
        /// index then hdrParameter to match.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetHdrParameters(IntPtr self, uint arg1, double arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetIntensityCompatibilityMode(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSpotContinuityMinimumSegmentSize(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSpotContinuitySearchWindowX(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSpotContinuitySearchWindowY(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSpotSelectionType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSpotThreshold(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSpotTranslucentMinimumLength(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSpotTranslucentOpaqueWidth(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSpotTranslucentThreadingMode(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSpotTranslucentTranslucentWidth(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSpotWidthMax(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSurfaceEncoding(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetSurfacePhaseFilter(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SetType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotContinuityMinimumSegmentSize(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotContinuitySearchWindowX(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotContinuitySearchWindowY(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SpotSelectionType(IntPtr self);
        /// <summary>
        /// Takes a ulong index, which is why GetSpotSelectionTypeOption casts its long argument
        /// before calling.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SpotSelectionTypeOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoAdvanced_SpotSelectionTypeOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SpotSelectionTypeSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotThreshold(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotThresholdLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotThresholdLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotThresholdSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentMinimumLength(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentMinimumLengthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentMinimumLengthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentMinimumLengthSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentOpaqueWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentOpaqueWidthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentOpaqueWidthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentOpaqueWidthSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SpotTranslucentThreadingMode(IntPtr self);
        /// <summary>
        /// Same ulong index as the spot selection lookup; GetSpotTranslucentThreadingModeOptionAt
        /// performs the cast.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SpotTranslucentThreadingModeOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoAdvanced_SpotTranslucentThreadingModeOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SpotTranslucentThreadingModeSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentTranslucentWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentTranslucentWidthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentTranslucentWidthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotTranslucentTranslucentWidthSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotWidthMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotWidthMaxLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotWidthMaxLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAdvanced_SpotWidthMaxSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SurfaceEncoding(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SurfaceEncodingSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_SurfacePhaseFilter(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_Type(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAdvanced_TypeSystemValue(IntPtr self);
        /// <summary>
        /// KTypeId converts the current value of this static field into an IntPtr on each read; the
        /// field is shared by all instances.
        /// </summary>
        internal static unsafe void** __imp_xxGoAdvanced_type = (void**)-1;
    }
}
