namespace ZendeFen.Mikro.Utility;

/// <summary>Host'un bağladığı geçerli oturum kimliği (<see cref="OturumKimlikKaynagi.Gecerli"/>).</summary>
public interface IOturumKimligi
{
}
