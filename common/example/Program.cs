using System;

namespace common
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            HttpClient client = new HttpClient();
            int result = client.doRequest(args[0]);
            Console.WriteLine(result);
            Console.WriteLine(client.getResponseString());
        }
    }
}
