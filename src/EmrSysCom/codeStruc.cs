/*
 * Carries a picked code and its name back from the code picker; an empty codeitem means no choice,
 * which is what btnDept_Click checks.
 */
namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// 代码选择结果：代码及名称（取消时名称为空）
    /// </summary>
    public class codeStruc
    {
        public string codeitem = "";
        public string codename = "";
    }
}
