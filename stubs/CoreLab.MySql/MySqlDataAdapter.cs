// Stands in for CoreLab.MySql, CoreLab's MySQL provider: the code only creates this adapter,
// and its MySQL paths do nothing, so the class holds nothing.
namespace CoreLab.MySql
{
    public class MySqlDataAdapter
    {
    }
}
