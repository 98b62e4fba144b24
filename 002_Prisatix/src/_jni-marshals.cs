using System;

/// <summary>
/// Two ints, then one reference, with no return value.
/// </summary>
internal delegate void _JniMarshal_PPIIL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2);

internal delegate int _JniMarshal_PPII_I (IntPtr jnienv, IntPtr klass, int p0, int p1);

internal delegate void _JniMarshal_PPILL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);

/// <summary>
/// Z as the return letter means the callback returns bool to Java.
/// </summary>
internal delegate bool _JniMarshal_PPILL_Z (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);

internal delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);

internal delegate bool _JniMarshal_PPIL_Z (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);

/// <summary>
/// Z in a parameter position is a bool parameter, here after an int.
/// </summary>
internal delegate void _JniMarshal_PPIZ_V (IntPtr jnienv, IntPtr klass, int p0, bool p1);

internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);

internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);

internal delegate bool _JniMarshal_PPI_Z (IntPtr jnienv, IntPtr klass, int p0);

/// <summary>
/// J is a long; the trailing L means the callback returns an object reference.
/// </summary>
internal delegate IntPtr _JniMarshal_PPJI_L (IntPtr jnienv, IntPtr klass, long p0, int p1);

internal delegate void _JniMarshal_PPJJ_V (IntPtr jnienv, IntPtr klass, long p0, long p1);

internal delegate IntPtr _JniMarshal_PPJLJ_L (IntPtr jnienv, IntPtr klass, long p0, IntPtr p1, long p2);

internal delegate void _JniMarshal_PPJZ_V (IntPtr jnienv, IntPtr klass, long p0, bool p1);

internal delegate int _JniMarshal_PPJ_I (IntPtr jnienv, IntPtr klass, long p0);

internal delegate IntPtr _JniMarshal_PPJ_L (IntPtr jnienv, IntPtr klass, long p0);

internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);

internal delegate bool _JniMarshal_PPJ_Z (IntPtr jnienv, IntPtr klass, long p0);

/// <summary>
/// D is the only double parameter among these delegate shapes.
/// </summary>
internal delegate void _JniMarshal_PPLD_V (IntPtr jnienv, IntPtr klass, IntPtr p0, double p1);

internal delegate void _JniMarshal_PPLII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);

internal delegate void _JniMarshal_PPLIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);

internal delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);

internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);

internal delegate IntPtr _JniMarshal_PPLJ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);

internal delegate void _JniMarshal_PPLJ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);

internal delegate bool _JniMarshal_PPLJ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);

/// <summary>
/// The longest shape here: two references, an int, two longs and a bool, returning a reference.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLLIJJZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, long p3, long p4, bool p5);

/// <summary>
/// Matches DisplaySegmentFactory's createSegment callback: receiver, two references and an int,
/// returning a reference.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);

internal delegate void _JniMarshal_PPLLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);

internal delegate IntPtr _JniMarshal_PPLLLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, int p3);

internal delegate void _JniMarshal_PPLLLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, int p3);

/// <summary>
/// Four reference parameters and no return value.
/// </summary>
internal delegate void _JniMarshal_PPLLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
