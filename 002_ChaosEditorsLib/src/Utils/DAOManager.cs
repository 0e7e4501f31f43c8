/*
 * Keeps one process-wide table from type to DAO instance, built once by initDAO, with later calls
 * returning early; getDAO<T> then looks up typeof(T).
 */
using System;
using System.Collections.Generic;
using ChaosEditorsLib.dao;

namespace ChaosEditorsLib.Utils
{
    public class DAOManager
    {
        static SortedList<Type, DAO> DAOs = null;
        public static void initDAO()
        {
            if (DAOs != null) return;
            DAOs = new SortedList<Type, DAO>();
            
            DAOs.Add(typeof(DAOtBigPet), new DAOtBigPet());
        }

        /// <summary>
        /// initDAO must run first; an unregistered T throws KeyNotFoundException.
        /// </summary>
        public static DAO getDAO<T>()
        {
            return DAOs[typeof(T)];
        }
    }
}
