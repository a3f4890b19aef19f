/*
 * Stores cPtr in a HandleRef tied to this wrapper; getCPtr returns it, or a zero-pointer HandleRef
 * for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_MTPhone {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_MTPhone(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_MTPhone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
