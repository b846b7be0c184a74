namespace NewPassive
{
    public class uclSenior : uclBasic
    {
    }
}
