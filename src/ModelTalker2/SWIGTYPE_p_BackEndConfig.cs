/*
 * Wraps a native pointer in a HandleRef tied to this object; getCPtr maps a null wrapper to
 * IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_BackEndConfig {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_BackEndConfig(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_BackEndConfig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
