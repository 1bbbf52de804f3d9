/*
 * Exposes the inherited PCNW_M3.PCNW_S3FileSystem behaviour under this namespace, adding nothing.
 */
using System.Windows.Forms;

namespace GarteRo
{
    public class PCNW_M3FileSystem : PCNW_M3.PCNW_S3FileSystem
    {
        public PCNW_M3FileSystem() : base()
        {
        }
    }
}
