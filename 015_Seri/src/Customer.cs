/*
 * Holds a customer's names and products for serialization. The order counter is kept out of the
 * stream and rebuilt by the deserialization callback, so it only has values on objects produced by
 * a formatter.
 */
using System;
using System.Runtime.Serialization;

namespace Seri
{
    [Serializable]
    public class Customer : IDeserializationCallback
    {

        private string firstname;
        private string lastname;
        private Product[] products;
        /// <summary>
        /// The formatter skips this field, so it is not restored from the stream and has to be
        /// recreated in OnDeserialization.
        /// </summary>
        [NonSerialized]
        private int[] ordercounter;

        public int[] OrderCounter
        {
            get { return ordercounter; }
        }
        public Product[] Products
        {
            get { return products; }
            set { products = value; }
        }

        public string Firstname
        {
            get { return firstname; }
            set { firstname = value; }
        }

        public string Lastname
        {
            get { return lastname; }
            set { lastname = value; }
        }

        /// <summary>
        /// this action should be executed after the deserialization
        /// ordercounter is denoted as a NonSerialized Field 
        /// therefore this action is used to initialize the array again
        /// </summary>
        /// <param name="sender"></param>
        public void OnDeserialization(object sender)
        {
            this.ordercounter = new int[10];
            // Fills each slot with its one-based position: slot 0 gets 1 and slot 9 gets 10.
            for (int i = 1; i <= ordercounter.Length; i++)
            {
                ordercounter[i - 1] = i;
            }
        }
    }
}
