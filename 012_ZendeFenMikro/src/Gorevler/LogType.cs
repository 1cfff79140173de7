/*
 * Four byte-backed members with explicit values 1 to 4.
 */
namespace ZendeFen.Mikro.Gorevler;

public enum LogType : byte
{
    Not = 1,
    Ilerleme = 2,
    EngelSorun = 3,
    Karar = 4
}
