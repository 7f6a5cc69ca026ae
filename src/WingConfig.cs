public class WingConfig
{
}
