/*
 * Holds a native pointer as a HandleRef, ignoring futureUse; getCPtr yields it, or a zero pointer
 * for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_InvSentence {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_InvSentence(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_InvSentence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
