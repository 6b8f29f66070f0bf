namespace GalmeLix
{
}
