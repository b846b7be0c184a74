namespace NewPassive
{
    public class uclReadDemo : uclBasic
    {
    }
}
