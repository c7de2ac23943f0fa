using System.Runtime.InteropServices;

namespace std
{
    internal struct _Container_base0 { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct aax { }
    internal struct aay { }
    internal struct aaz { }
    internal struct aba { }
    internal struct abb { }
    internal struct abc { }
    internal struct aco { }
    internal struct acp { }
    internal struct acq { }
    internal struct aev { }
    internal struct aew { }
    internal struct aex { }
    internal struct aey { }
    internal struct aez { }
    internal struct afa { }
    internal struct afb { }
    internal struct afc { }
    internal struct afd { }
    internal struct afe { }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct aff { }
    internal struct afg { }
    internal struct afh { }
    internal struct afi { }
    internal struct afj { }
    internal struct afk { }
    internal struct afn { }
    internal struct afo { }
    internal struct afp { }
    internal struct afq { }
    internal struct afs { }
    internal struct afu { }
    internal struct afw { }
    internal struct afy { }
    internal struct aga { }
    internal struct agc { }
    internal struct age { }
    internal struct agg { }
    internal struct agi { }
    internal struct agk { }
    internal struct agm { }
    internal struct ago { }
    internal struct agq { }
    internal struct ags { }
    internal struct agu { }
    internal struct agw { }
    internal struct agy { }
    internal struct aha { }
    internal struct ahc { }
    internal struct ahd { }
    internal struct ahe { }
    internal struct ahf { }
    internal struct ahg { }
    internal struct ahh { }
    internal struct ahi { }
    internal struct ahj { }
    internal struct ahk { }
    internal struct ahl { }
    internal struct ahm { }
    internal struct ahn { }
    internal struct aho { }
    internal struct ahp { }
    internal struct ahq { }
    internal struct ahr { }
    internal struct ahs { }
    internal struct aht { }
    internal struct ahu { }
    internal struct ahv { }
    internal struct ahw { }
    internal struct ahx { }
    internal struct ahy { }
    internal struct ahz { }
    internal struct aia { }
    internal struct aib { }
    internal struct aic { }
    internal struct aif { }
    internal struct aig { }
    internal struct aih { }
    internal struct rd { }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct re { }
    internal struct ud { }
    internal struct uk { }
    internal struct ul { }
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct un { }
    internal struct ur { }
    internal struct us { }
    internal struct ut { }
    internal struct uu { }
    internal struct uv { }
    internal struct uw { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct vc { }
    internal struct ve { }
    internal struct vf { }
    internal struct vh { }
    internal struct vp { }
    internal struct ze { }
    internal struct zf { }
    internal struct zg { }
    internal struct zh { }
    internal struct zi { }
    internal struct zj { }
    internal struct zk { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct zl { }
    internal struct zm { }
    internal struct zn { }
    internal struct zp { }
    internal struct ios_base { }
    internal struct locale
    {
        internal struct facet { }
    }
}
