/*
 * Builds one customer with three products and writes it to a binary file and to a SOAP file. It
 * then reads each file back and prints the names and the order counter. Serialization must run
 * before deserialization, since the read methods open the same fixed paths with FileMode.Open and
 * expect them to exist. The order counter printed is the one rebuilt by Customer's deserialization
 * callback, not anything stored in the files.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;


namespace Seri
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Customer customer1 = new Customer();
            customer1.Firstname = "Alex";
            customer1.Lastname = "Miller";
            Product[] products = new Product[] { 
                new Product("Milch"), 
                new Product("Zucker"), 
                new Product("Eier") 
            };
            customer1.Products = products;

            SerializeBinary(customer1);
            SerializeSoap(customer1);

            DeserializeBinary();
            DeserializeSoap();
            // Waits for a line of input before the program ends.
            Console.ReadLine();
        }

        /// <summary>
        /// serializes a Customer object into a binary file
        /// </summary>
        public static void SerializeBinary(Customer customer)
        {
            // FileMode.Create overwrites any earlier file at this path, so each run stores only
            // the latest customer.
            FileStream fileStreamBin = new FileStream(@"C:\customer.bin", FileMode.Create);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(fileStreamBin, customer);

            fileStreamBin.Close();
        }

        /// <summary>
        /// serializes a Customer object into a soap file
        /// </summary>
        public static void SerializeSoap(Customer customer)
        {
            FileStream fileStreamSoap = new FileStream(@"C:\customer.soap", FileMode.Create);
            SoapFormatter formatter = new SoapFormatter();
            formatter.Serialize(fileStreamSoap, customer);

            fileStreamSoap.Close();
        }

        /// <summary>
        /// deserializes a Customer object from a previously serialized binary file
        /// </summary>
        public static void DeserializeBinary()
        {
            FileStream fileStreamBin = new FileStream(@"C:\customer.bin", FileMode.Open);
            BinaryFormatter formatter = new BinaryFormatter();
            // The cast assumes the file holds a Customer. The formatter has already run
            // OnDeserialization before returning, so OrderCounter is a ten-element array here.
            Customer customer = (Customer)formatter.Deserialize(fileStreamBin);
            Console.WriteLine(customer.Firstname);
            Console.WriteLine(customer.Lastname);
            // Prints the values 1 to 10, one per line.
            for (int i = 0; i < customer.OrderCounter.Length; i++)
            {
                Console.WriteLine(customer.OrderCounter[i].ToString());
            }
            fileStreamBin.Close();
        }
        /// <summary>
        /// deserializes a Customer object from a previously serialized soap file
        /// </summary>
        public static void DeserializeSoap()
        {
            FileStream fileStreamSoap = new FileStream(@"C:\customer.soap", FileMode.Open);
            SoapFormatter formatter = new SoapFormatter();
            // SOAP reads go through the same callback, so this prints the same ten values as the
            // binary path.
            Customer customer = (Customer)formatter.Deserialize(fileStreamSoap);
            Console.WriteLine(customer.Firstname);
            Console.WriteLine(customer.Lastname);
            for (int i = 0; i < customer.OrderCounter.Length; i++)
            {
                Console.WriteLine(customer.OrderCounter[i].ToString());
            }
            fileStreamSoap.Close();
        }
    }
}
