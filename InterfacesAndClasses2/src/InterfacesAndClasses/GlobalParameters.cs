namespace InterfacesAndClasses
{
    /// <summary>
    /// Settings of the older InterfacesAndClasses library.
    /// </summary>
    public static class GlobalParameters
    {
        public static string HousBaseRoot { get; set; }
    }
}
