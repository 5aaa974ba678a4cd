/*
 * Runs the four demos in a fixed order against one local service address, each with its own Demo
 * instance and a shared media file path.
 */
using System;

namespace D3ApiClient
{
    class Program
    {
        static void Main(string[] args)
        {
            // Any exception ends the remaining demos, prints the exception and a hint about the
            // environment, then waits for Enter.
            try
            {
                var uri = "http://localhost:8015/D3Services/ApiService";

                new Demo(uri).StartManualModifyIdNumberMethods(@"\\fileserver.example\ROOTS\D3_ROOT\SND2\12 - End of Line.mp3");
                
                new Demo(uri).StartManualModifyMethods(@"\\fileserver.example\ROOTS\D3_ROOT\SND2\12 - End of Line.mp3");
                
                new Demo(uri).StartModifyMethods();

                new Demo(uri).StartReadonlyMethods();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                Console.WriteLine("Вероятно, плохо настроено окружение.");
                Console.ReadLine();
            }
        }
    }
}
