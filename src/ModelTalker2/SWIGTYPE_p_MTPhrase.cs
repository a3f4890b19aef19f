/*
 * Carries a native pointer with no finalizer or release; getCPtr returns its HandleRef, or zero
 * for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_MTPhrase {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_MTPhrase(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_MTPhrase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
