namespace NewPassive
{
    public class uclWriteISO : uclBasic
    {
    }
}
