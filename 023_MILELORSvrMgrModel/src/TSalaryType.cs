namespace MILELOR.SvrMgr.Model
{
    // 工资卡类型
    public enum TSalaryType
    {
        /// <summary>
        /// Members have the implicit values 0, 1 and 2, so reordering them changes any stored
        /// numbers.
        /// </summary>
        One,//一民
        More,//多民
        All,//一体
    }
}
