namespace eCoalBase.Data
{
    /// <summary>
    /// Dane komendy: każda klasa sama koduje bajty, które wysyła (GetBytes), i dekoduje bajty
    /// odpowiedzi sterownika (SetBytes). Liczby na łączu są little-endian; SetBytes zgłasza
    /// FormatException, gdy długość danych się nie zgadza.
    /// </summary>
    public interface IBaseData
    {
        byte[] GetBytes();
        void SetBytes(byte[] data);
    }
}
