namespace Cost.Model.Fctn
{
    /// <summary>
    /// hma文件头文件类
    /// </summary>
    public class HtmlFaceDo
    {
    }
}
