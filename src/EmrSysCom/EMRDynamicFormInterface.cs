/*
 * Contract with one method that takes a flag and returns a bool.
 */
namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// EMR宿主程序动态加载的窗体
    /// </summary>
    public interface EMRDynamicFormInterface
    {
        bool LoadForm(bool bModel);
    }
}
