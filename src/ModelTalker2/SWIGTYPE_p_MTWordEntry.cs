/*
 * Typed holder letting a raw native pointer travel as a HandleRef; getCPtr maps null to
 * IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_MTWordEntry {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_MTWordEntry(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_MTWordEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
