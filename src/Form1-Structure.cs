using System.Windows.Forms;



namespace DRANOVEL
{
}
