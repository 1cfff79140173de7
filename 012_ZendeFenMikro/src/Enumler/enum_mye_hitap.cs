/*
 * Form of address: Bay (0) or Bayan (1).
 */
namespace ZendeFen.Mikro.Enumler;
public enum enum_mye_hitap
{
    Bay,
    Bayan
}
