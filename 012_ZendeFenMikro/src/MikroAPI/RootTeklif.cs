/*
 * Outermost wrapper holding one MikroTeklif in Mikro, null until assigned.
 */
namespace ZendeFen.Mikro.MikroAPI
{
    public class RootTeklif
    {
        public MikroTeklif Mikro { get; set; }
    }
}
