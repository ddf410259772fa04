using System;

delegate void _JniMarshal_PPIIL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2);
delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);
delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// The shape of n_SetInset_I and the int colour setters: env, this and one int, with no result.
/// </summary>
delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);

delegate void _JniMarshal_PPLII_V (IntPtr jnienv, IntPtr klass,
		IntPtr p0, int p1, int p2);

delegate void _JniMarshal_PPLIL_V (IntPtr jnienv, IntPtr klass,
		IntPtr p0, int p1, IntPtr p2);

delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass,
		IntPtr p0, int p1);

delegate void _JniMarshal_PPLLLI_V (IntPtr jnienv, IntPtr klass,
		IntPtr p0, IntPtr p1, IntPtr p2, int p3);

delegate IntPtr _JniMarshal_PPLLLLL_L (IntPtr jnienv, IntPtr klass,
		IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);

delegate int _JniMarshal_PPLLLL_I (IntPtr jnienv, IntPtr klass,
		IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);

delegate int _JniMarshal_PPLLL_I (IntPtr jnienv, IntPtr klass,
		IntPtr p0, IntPtr p1, IntPtr p2);

delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass,
		IntPtr p0, IntPtr p1, IntPtr p2);

delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass,
		IntPtr p0, IntPtr p1);

delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass,
		IntPtr p0, IntPtr p1);

delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);

delegate IntPtr _JniMarshal_PPZ_L (IntPtr jnienv, IntPtr klass, bool p0);
delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);

delegate double _JniMarshal_PP_D (IntPtr jnienv, IntPtr klass);
delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);

delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass,
		IntPtr p0, bool p1);

delegate bool _JniMarshal_PPLZ_Z (IntPtr jnienv, IntPtr klass,
		IntPtr p0, bool p1);
