namespace BelviNia.TJAndroid.Analyze
{
    /// <summary>
    /// 统计基类
    /// </summary>
    public abstract class AnalyzeBase
    {
    }
}
