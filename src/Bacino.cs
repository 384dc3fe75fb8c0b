using System;

namespace OBVIMEX
{
    /// <summary>
    /// Un intervallo di CAP di una zona di smistamento, letto da una riga di CAP_BACINI.txt
    /// </summary>
    class Bacino
    {
        private String nome = "";
        private int inizio;
        private int fine;

        public void setbacino(String nome, int inizio, int fine)
        {
            this.nome = nome;
            this.inizio = inizio;
            this.fine = fine;
        }

        public String getnome()
        {
            return nome;
        }

        public int getinizio()
        {
            return inizio;
        }

        public int getfine()
        {
            return fine;
        }
    }
}
