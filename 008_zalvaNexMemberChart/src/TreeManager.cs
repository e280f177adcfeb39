namespace zalvaNex.Member.Chart
{
    /// <summary>
    /// The group and category trees' helper the four chart forms create; its calls sit in the forms'
    /// missing tree methods (issue 13).
    /// </summary>
    public class TreeManager
    {
    }
}
