namespace NewPassive
{
    public class uclWriteEPC : uclBasic
    {
    }
}
