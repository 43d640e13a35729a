namespace BMapControl.MapService
{
    //本地城市基本类
    public class LocalCity
    {
    }
}
