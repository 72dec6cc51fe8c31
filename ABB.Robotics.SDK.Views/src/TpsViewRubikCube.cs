/*
 * Wraps a view named by assembly file and type name; each lifecycle method hides the base member
 * with new and forwards to it unchanged.
 */
using ABB.Robotics.Tps.SDK.Base;
using ABB.Robotics.Taf.Base;

namespace ABB.Robotics.SDK.Views
{
    public class TpsViewRubikCube : SDKViewWrapper
    {
        public TpsViewRubikCube() : base ("TpsViewRubikCube.dll", "TpsViewRubikCube.TpsViewRubikCube")
        {
        }
        /// <summary>
        /// Being new rather than override, calls made through a base-typed reference bypass these
        /// wrappers.
        /// </summary>
        public new void Uninstall()
        {
            base.Uninstall();
        }

        public new bool Install(object tafSite, object initData)
        {
            return base.Install(tafSite, initData);
        }

        public new void Deactivate()
        {
            base.Deactivate();
        }
        public new void Activate()
        {
            base.Activate();
        }

        public new void InitNewContext(object o)
        {
            base.InitNewContext(o);
        }
    }
}
